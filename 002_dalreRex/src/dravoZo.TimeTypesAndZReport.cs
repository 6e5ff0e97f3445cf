using System.Net.Http;
using System.Threading.Tasks;

public partial class dravoZo
{
    /// <summary>
    /// Members carry implicit values starting at 0 in declaration order, so reordering or inserting
    /// a member changes the number of every member after it.
    /// </summary>
    public enum HareketZamanlari
    {
        Devir,
        BirHafta,
        BirAy,
        Ikiay,
        UcAy,
        Tumu
    }

    /// <summary>
    /// Eight 16-bit fields in this fixed order; layout depends on declaration order.
    /// </summary>
    public struct SYSTEMTIME
    {
        public short wYear;

        public short wMonth;

        public short wDayOfWeek;

        public short wDay;

        public short wHour;

        public short wMinute;

        public short wSecond;

        public short wMilliseconds;
    }

    // Base address and key of the Z report service; both are held data that stands nowhere.
    private string zReportBaseAddress = "";
    private string zReportKey = "";

    private async Task<HttpResponseMessage> ZReportAsync(string endpoint, StringContent content)
    {
        HttpClient httpClient = new HttpClient();
        HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, zReportBaseAddress + endpoint);
        request.Content = content;
        request.Headers.Add("LorvilioKey", "YOUR_KEY_PREFIX" + zReportKey);
        HttpResponseMessage result = await httpClient.SendAsync(request);
        // Throws HttpRequestException on a non-success status.
        result.EnsureSuccessStatusCode();
        return result;
    }
}
