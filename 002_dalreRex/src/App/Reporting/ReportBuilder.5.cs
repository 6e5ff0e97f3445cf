/*
 * Assembles report text and data: a period clause built from a dravoZo.HareketZamanlari value, a
 * byte array from an image, and two report entry points that both end in GenerateReport.
 * BuildReport forwards to BuildReportForPeriod with the Tumu period, and BuildReportForPeriod adds
 * a fixed string before delegating. The public Host field is shared state that BuildPeriodText
 * reads through mxaSJI3R173CAeeICNy.
 */
using System.Web;
using System.Drawing;

namespace App.Reporting
{
    partial class ReportBuilder
    {
        /// <summary>
        /// Read only inside BuildPeriodText, where mxaSJI3R173CAeeICNy turns it into a string that
        /// is placed into the period text.
        /// </summary>
        public object Host;
        #region BuildPeriodText

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string BuildPeriodText(dravoZo.HareketZamanlari period)
        {
            // filter stays empty for Tumu and for any period the chain below does not match.
            string filter = "";
            string text = "";

            // Each matched period sets filter to a string fetched from BdQPScTlvpU5JuQTcc1 by its
            // own fixed key, and only the first matching branch runs.
            if (period == dravoZo.HareketZamanlari.Devir)
            {
                filter = (string)BdQPScTlvpU5JuQTcc1(2700);
            }
            else if (period == dravoZo.HareketZamanlari.BirHafta)
            {
                filter = (string)BdQPScTlvpU5JuQTcc1(12724);
            }
            else if (period == dravoZo.HareketZamanlari.BirAy)
            {
                filter = (string)BdQPScTlvpU5JuQTcc1(75432);
            }
            else if (period == dravoZo.HareketZamanlari.Ikiay)
            {
                filter = (string)BdQPScTlvpU5JuQTcc1(75440);
            }
            else if (period == dravoZo.HareketZamanlari.UcAy)
            {
                filter = (string)BdQPScTlvpU5JuQTcc1(75448);
            }
            else if (period == dravoZo.HareketZamanlari.Tumu)
            {
                filter = "";
            }

            // The result of Qk8UGm3GoKLoMQGG1qt on filter and the empty string decides whether the
            // seven-part array is built, with filter appearing twice around the Host-derived
            // string.
            if (Qk8UGm3GoKLoMQGG1qt(filter, ""))
            {
                text = (string)xho1Bq3yJTZG16cE0kT(new string[]{(string)BdQPScTlvpU5JuQTcc1(78088)
                  ,filter
                  ,(string)BdQPScTlvpU5JuQTcc1(78188)
                  ,(string)mxaSJI3R173CAeeICNy(Host)
                  ,(string)BdQPScTlvpU5JuQTcc1(76264)
                  ,filter
                  ,(string)BdQPScTlvpU5JuQTcc1(78724)});
                if (Qk8UGm3GoKLoMQGG1qt(filter, BdQPScTlvpU5JuQTcc1(2700)))
                {
                    text = (string)aIRbRm3xZISNhnhKNTq(text, BdQPScTlvpU5JuQTcc1(76410));
                }
            }

            // This block tests filter against the key-2700 string, which is the same string the
            // Devir branch assigns.
            if (Qk8UGm3GoKLoMQGG1qt(filter, BdQPScTlvpU5JuQTcc1(2700)))
            {
                text = (string)TN6xao3amjyppXm5IJM(text, BdQPScTlvpU5JuQTcc1(78804), mxaSJI3R173CAeeICNy(Host));
                if (Qk8UGm3GoKLoMQGG1qt(filter, ""))
                {
                    text = (string)StJY7s3JVdtqlsGj07J(text, BdQPScTlvpU5JuQTcc1(76834), filter, BdQPScTlvpU5JuQTcc1(76908));
                }
            }

            // Whatever text holds at this point, even if it is still empty, is wrapped between two
            // fixed strings and then extended once more, so both steps run for every period.
            text = (string)TN6xao3amjyppXm5IJM(BdQPScTlvpU5JuQTcc1(19922), text, BdQPScTlvpU5JuQTcc1(15896));
            text = (string)aIRbRm3xZISNhnhKNTq(text, BdQPScTlvpU5JuQTcc1(76940));
            return text;
        }
        #endregion


        #region ImageToBytes
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] ImageToBytes(System.Drawing.Image image)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            // The image is written into the memory stream using the format returned by
            // xU9TU7JOf3n8IowRf1r, and the stream is then converted into the returned array.
            pO40ZtJgEuBPgCBKRr7(image, stream, xU9TU7JOf3n8IowRf1r());
            byte[] bytes = (byte[])dNnnLUJVhVAFV79VZkq(stream);
            return bytes;
        }
        #endregion


        #region BuildReport
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string BuildReport(string reportName ,string[] headers ,string[] fields ,bool flag ,string query ,System.Collections.ArrayList rows)
        {
            // Uses Tumu as the period, so the period filter in BuildPeriodText stays empty for
            // this path.
            return BuildReportForPeriod(reportName ,headers ,fields ,flag ,query ,rows ,dravoZo.HareketZamanlari.Tumu);
        }
        #endregion


        #region BuildReportForPeriod
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string BuildReportForPeriod(string reportName ,string[] headers ,string[] fields ,bool flag ,string query ,System.Collections.ArrayList rows ,dravoZo.HareketZamanlari period)
        {
            // Inserts the key-2700 string as the argument between query and rows.
            return GenerateReport(reportName, headers, fields, flag, query, (string)BdQPScTlvpU5JuQTcc1(2700), rows, period);
        }
        #endregion
    }
}
