// Stand-in for D10IntegrationLib (Verifone D10 payment terminal): the request and response objects the program exchanges with the terminal.
using System.Collections.Generic;

namespace D10IntegrationLib
{
    public class PaymentRequest
    {
        public string IslemTipi { get; set; }

        public int AltIslemTipi { get; set; }

        public string SatisTipi { get; set; }

        public string IstekReferansNumarasi { get; set; }

        public bool DurumMesajlariAlinsin { get; set; } = true;

        public int BilgiSorguTipi { get; set; }

        public string BakimModu { get; set; }

        public string AcquirerBankaId { get; set; }

        public string TaksitSayisi { get; set; }

        public string Tutar { get; set; }

        public string StanNo { get; set; }

        public string BatchNo { get; set; }
    }

    public class PaymentResponse
    {
        public bool PaymentCompleted { get; set; }

        public Result Result { get; set; } = new Result();

        public string TerminalSerialNumber { get; set; }

        public List<Tag> PaymentDataList { get; set; } = new List<Tag>();

        public List<BankListResponse> BankList { get; set; } = new List<BankListResponse>();

        public List<SlipInfo> ReceiptInfo { get; set; } = new List<SlipInfo>();

        public bool IsSuccess => PaymentCompleted;

        public int ResponseCode => Result.ResultCode;
    }

    public class Result
    {
        public int ResultCode { get; set; }

        public string ResultDesc { get; set; }
    }

    public class Tag
    {
        public string tag { get; set; }

        public string key { get => tag; set => tag = value; }

        public string value { get; set; }
    }

    public class BankListResponse
    {
        public string BankAccId { get; set; }

        public string BankName { get; set; }
    }

    public class SlipInfo
    {
        public List<SlipLine> parsedSlipLines { get; set; } = new List<SlipLine>();
    }

    public class SlipLine
    {
        public int format { get; set; }

        public string decodedData { get; set; }
    }
}
