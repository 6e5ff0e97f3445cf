/*
 * Holds a set of object fields used by three jobs: passing those fields one by one to
 * McZlyvsXMEm4QiyFrf7, reporting whether fRNs9nG1vu is open, and checking a code for the current
 * company and user. A fourth method reads a named file under the program path and returns its text
 * with a prefix. Most work goes through qdRsIUF8er, which is cast to dravoZo for Companyid, UserId
 * and ProgramPath. acfhe6yEl stores its query result in EuEsKokYfg, so only the latest call's
 * result is kept there.
 */
using System;
using System.Data;
using System.IO;

namespace qiUgJgXsceFS3nMuSr
{
    partial class NAjRrfyOJpJnPUZO9f
        {
        /// <summary>
        /// Its state is read by d6pWuKkDG, and a null value there counts as not open.
        /// </summary>
        public object fRNs9nG1vu;
        object c2AsFmOik3;
        /// <summary>
        /// Cast to dravoZo wherever Companyid, UserId or ProgramPath is read, and passed to the
        /// helpers that build and report results, so it must hold a dravoZo before acfhe6yEl or
        /// IHlNSAi7p runs.
        /// </summary>
        public object qdRsIUF8er;
        object OppsaAsAEv;
        /// <summary>
        /// Overwritten on each acfhe6yEl call with the result of the latest query. On an exception
        /// it keeps the previous value.
        /// </summary>
        object EuEsKokYfg;
        public object pSnsRMqpcq;
        object RGWsJnFsKV;
        public bool liSsqADqee;
        /// <summary>
        /// Used as the first argument in every McZlyvsXMEm4QiyFrf7 call in vI2oEBGG2, so it must be
        /// set before that method runs.
        /// </summary>
        public object CrvsXYeBEU;
        /// <summary>
        /// From here down to SSdOvpM1uG, each object field is passed once to McZlyvsXMEm4QiyFrf7 in
        /// vI2oEBGG2, though in a different order from this declaration order.
        /// </summary>
        object KYGslLF4WQ;
        object C7Zs8KqavW;
        object OgosC763s0;
        object VUxsPLfqNA;
        object hoLs2fZloC;
        object uiisYONaDF;
        object FApseu4crP;
        object fEMs4iigtD;
        object ecjs7EEgTO;
        object pH9sd4Iq7C;
        object uSAso6PuQk;
        object HwosWImhOg;
        object BayshX7tcY;
        object yNOsNWN2TH;
        object WxhsSNDAJ2;
        object gh0sL43dMg;
        object GcIs0SisHV;
        object zM7szvwSGu;
        public object Hg5fy5wOX1;
        object Vusfs8QNCW;
        object OfGffucRNM;
        object UyafOrqMpc;
        object TVTfkj9uYZ;
        object XohfVaBCmZ;
        object XHjfQl3KCS;
        object eTmfx0SIJH;
        object nxifw6TYLh;
        object uD3fcsRuXv;
        object PjZfUYvosr;
        object aS3fAMhsIA;
        object M5qfvsKVOq;
        object IO7fE6BWaj;
        object y5UfTPKRVx;
        object GLvfHLkqhq;
        object ov7f6O12rg;
        object MEifD9tFAx;
        object ztLfGb4v0t;
        object rpJfnOdqMo;
        object mq3frbEsPg;
        object ppIfZP0yZF;
        object j2Nf5o8uoj;
        object zjjfBQsjlR;
        object QUxf3x8iO6;
        object bdyfief4iM;
        object BAGftCysZm;
        object gtyfjHwTHT;
        object MJDfp2X32t;
        object LD7fmJK6gJ;
        object SBmfMUBGE5;
        object PvLfunJX7H;
        object WtafgAoUBs;
        object Bayfbrnms7;
        object sFYf1efdk2;
        object UbTf9sWnJR;
        object IQxfFa9JYy;
        object dWNfIU9Hag;
        object q5pfaXbTqZ;
        object EHpfKsL2tD;
        object uu4fR0r2i0;
        object aB3fJHnXf6;
        object sqCfqkyyKv;
        object imvfX0yYkX;
        object RFmfl1vypZ;
        object Od7f8BP1EW;
        object ts1fCGc6Rg;
        object JMRfPvIAgY;
        object eQkf2yN1Pr;
        object CCFfYimNTF;
        object Je7felVBLJ;
        object cVvf4ltGoo;
        object lwnf7YYkuW;
        object mk7fdIIDVR;
        object Q37foAe9qA;
        object L2LfW6yOX4;
        object NcrfhsEp6M;
        object ErofN3rrQo;
        object dQvfSl5bkb;
        object bR5fLr6ZQp;
        object TfXf0ThJGP;
        object CcMfzqhmrP;
        object FbVOyfEGyC;
        object OyaOsZBPqc;
        object ypwOfIkBmV;
        object JnTOOq0iAv;
        object Mh7OkqOy0M;
        object sefOV4WK79;
        object ordOQfKAis;
        object eFuOxbBOLf;
        object DopOwEVeCN;
        object QlXOchRDTc;
        object woWOUoWHyR;
        object agNOAL9KTY;
        object SSdOvpM1uG;
        int yp1OEP76pv;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void vI2oEBGG2()
            {
            // Each call pairs the same CrvsXYeBEU with one field, in a fixed order. A new field
            // has to be added here as well if it should be handled the same way.
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, uu4fR0r2i0);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, Je7felVBLJ);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, cVvf4ltGoo);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, CCFfYimNTF);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, eQkf2yN1Pr);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, ts1fCGc6Rg);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, bdyfief4iM);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, BAGftCysZm);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, gtyfjHwTHT);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, imvfX0yYkX);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, sqCfqkyyKv);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, Od7f8BP1EW);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, RFmfl1vypZ);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, aB3fJHnXf6);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, KYGslLF4WQ);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, C7Zs8KqavW);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, hoLs2fZloC);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, uiisYONaDF);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, FApseu4crP);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, fEMs4iigtD);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, ecjs7EEgTO);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, BayshX7tcY);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, yNOsNWN2TH);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, WxhsSNDAJ2);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, gh0sL43dMg);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, GcIs0SisHV);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, zM7szvwSGu);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, Hg5fy5wOX1);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, Vusfs8QNCW);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, OfGffucRNM);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, UyafOrqMpc);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, TVTfkj9uYZ);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, XohfVaBCmZ);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, XHjfQl3KCS);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, eTmfx0SIJH);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, PjZfUYvosr);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, aS3fAMhsIA);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, nxifw6TYLh);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, uD3fcsRuXv);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, M5qfvsKVOq);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, IO7fE6BWaj);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, y5UfTPKRVx);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, ov7f6O12rg);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, MEifD9tFAx);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, ztLfGb4v0t);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, rpJfnOdqMo);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, mq3frbEsPg);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, j2Nf5o8uoj);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, ppIfZP0yZF);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, zjjfBQsjlR);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, QUxf3x8iO6);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, MJDfp2X32t);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, LD7fmJK6gJ);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, SBmfMUBGE5);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, PvLfunJX7H);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, WtafgAoUBs);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, UbTf9sWnJR);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, IQxfFa9JYy);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, dWNfIU9Hag);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, q5pfaXbTqZ);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, EHpfKsL2tD);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, mk7fdIIDVR);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, OgosC763s0);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, VUxsPLfqNA);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, Q37foAe9qA);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, L2LfW6yOX4);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, NcrfhsEp6M);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, Bayfbrnms7);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, sFYf1efdk2);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, ErofN3rrQo);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, dQvfSl5bkb);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, GLvfHLkqhq);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, JMRfPvIAgY);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, bR5fLr6ZQp);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, TfXf0ThJGP);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, uSAso6PuQk);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, CcMfzqhmrP);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, FbVOyfEGyC);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, OyaOsZBPqc);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, ypwOfIkBmV);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, JnTOOq0iAv);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, Mh7OkqOy0M);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, sefOV4WK79);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, ordOQfKAis);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, QlXOchRDTc);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, DopOwEVeCN);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, eFuOxbBOLf);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, woWOUoWHyR);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, agNOAL9KTY);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, SSdOvpM1uG);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, HwosWImhOg);
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, pH9sd4Iq7C);
            // The string check runs after nearly every field has been passed and before
            // lwnf7YYkuW. Rh9syCCVqP is called, with null as its second argument, only when
            // ueussgLNos returns false.
            if (!ueussgLNos((string)iSiyd4s1sOjOqYwc778(67358)))
                {
                Rh9syCCVqP((string)iSiyd4s1sOjOqYwc778(67384), null);
                }
            // lwnf7YYkuW is handled last, after the conditional step above, so that step always
            // runs before this final pass.
            McZlyvsXMEm4QiyFrf7(CrvsXYeBEU, lwnf7YYkuW);
            }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool d6pWuKkDG()
            {
            // A null fRNs9nG1vu returns false directly instead of reaching pYRddYs3SXQKmAL7itA.
            // Any state other than ConnectionState.Open, such as Closed or Connecting, also gives
            // false.
            if (fRNs9nG1vu != null)
                {
                return pYRddYs3SXQKmAL7itA(fRNs9nG1vu) == System.Data.ConnectionState.Open;
                }
            else
                {
                return false;
                }
            }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool acfhe6yEl(int code, bool showMessage)
            {
            try
                {
                // The six-part array mixes three fixed strings with the company id, user id and
                // code. For example, Companyid 12, UserId 7 and code 5 put "12", "7" and "5" after
                // the first, second and third fixed strings. The joined text and qdRsIUF8er then
                // go to HN2SrgsHKn8IEOETN9k.
                EuEsKokYfg = HN2SrgsHKn8IEOETN9k(qdRsIUF8er, PKuUpisAS3dgQq2TwYM(new string[]
                    {
                    (string)iSiyd4s1sOjOqYwc778(5152),
                    ((dravoZo)qdRsIUF8er).Companyid.ToString(),
                    (string)iSiyd4s1sOjOqYwc778(5250),
                    ((dravoZo)qdRsIUF8er).UserId.ToString(),
                    (string)iSiyd4s1sOjOqYwc778(5282),
                    code.ToString()
                    }));
                // The count from xwUAOiszV0xXiHovpyK and UutxFIOutprWmroXfyZ is worked out once
                // here and again for the return value. The message is shown only when showMessage
                // is true and the count is above zero.
                if (showMessage && UutxFIOutprWmroXfyZ(xwUAOiszV0xXiHovpyK(EuEsKokYfg)) > 0)
                    {
                    mNfa5EOvFw1M8y8fu11(qdRsIUF8er, iSiyd4s1sOjOqYwc778(5354));
                    }
                // True means the count is zero. For example, a count of 3 returns false, with a
                // message if one was asked for.
                return UutxFIOutprWmroXfyZ(xwUAOiszV0xXiHovpyK(EuEsKokYfg)) == 0;
                }
            catch (Exception ex)
                {
                // Any exception is reported through zekYHUOZCebUeUA8rBc, with the exception text
                // from dwKyl3ObU4JMumr8gWW appended to a fixed string. The method then returns
                // true, the same answer as a zero count.
                zekYHUOZCebUeUA8rBc(qdRsIUF8er, hywsDHOJpVfLlE2v390(iSiyd4s1sOjOqYwc778(5386), dwKyl3ObU4JMumr8gWW(ex)));
                return true;
                }
            }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string IHlNSAi7p(string name)
            {
            // ProgramPath is joined to a fixed string and checked first. The file check below runs
            // only when viweWZORsUy3eN7ZdR0 returns true for that joined path.
            if (viweWZORsUy3eN7ZdR0(hywsDHOJpVfLlE2v390(((dravoZo)qdRsIUF8er).ProgramPath, iSiyd4s1sOjOqYwc778(67578))))
                {
                // The full path is ProgramPath, a fixed string, the given name and a fixed suffix,
                // joined by PjaC4gOq2rchFRUdmV5. The same join is repeated when the reader is
                // built, so both places must change together.
                if (jfYG1jOsfaeqgaQZZ0Y(PjaC4gOq2rchFRUdmV5(((dravoZo)qdRsIUF8er).ProgramPath, iSiyd4s1sOjOqYwc778(67578), name, iSiyd4s1sOjOqYwc778(67592))))
                    {
                    // The reader is created outside the try, so an exception from its constructor
                    // leaves the method without reaching the finally block.
                    System.IO.StreamReader reader = new System.IO.StreamReader(
                        (string)PjaC4gOq2rchFRUdmV5(((dravoZo)qdRsIUF8er).ProgramPath, iSiyd4s1sOjOqYwc778(67578), name, iSiyd4s1sOjOqYwc778(67592)));
                    try
                        {
                        // JoWfQUOO3BdUhhQPrCj reads text from the reader, and ejCgEMO0cbSs6ml9jig
                        // measures it. Only text with a length above zero is returned, with a
                        // fixed prefix added in front.
                        string text = (string)JoWfQUOO3BdUhhQPrCj(reader);
                        if (ejCgEMO0cbSs6ml9jig(text) > 0)
                            {
                            return (string)hywsDHOJpVfLlE2v390(iSiyd4s1sOjOqYwc778(2776), text);
                            }
                        }
                    finally
                        {
                        // Runs on both a normal return and an exception, so the reader is released
                        // even when the method returns from inside the try.
                        if (reader != null) moBfnUOxnMwr38cGkat(reader);
                        }
                    }
                }
            // Returned when either check fails or when the text read is empty. Callers get an
            // empty string, never null, from these paths.
            return "";
            }
        }
    }
