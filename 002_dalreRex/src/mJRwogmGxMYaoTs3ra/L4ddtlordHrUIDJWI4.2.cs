/*
 * Builds and runs SQL text for stock export and movement filtering, using the shared Context
 * object. ExportDataTable fetches stock rows for a comma-separated list of stock numbers. It
 * passes each row to BuildQuery, refreshing its BelgeOzetTBL lookup once TableExistsLocally turns
 * true, and calls GenerateStatements at the end if that check was false at the start. AddParameter
 * and its Xml wrappers keep an ArrayList of SqlCeParameter objects keyed by an @tn-prefixed name.
 * BuildDateFilter and BuildCompanyFilter assemble SQL fragments by string concatenation, reading
 * UserDepotId and Companyid from Context cast to dravoZo.
 */
namespace mJRwogmGxMYaoTs3ra {
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Runtime.CompilerServices;
    
    
    internal partial class L4ddtlordHrUIDJWI4 {
        
        /// <summary>
        /// Every method here uses it: it is passed to the helper calls, and the filter builders
        /// cast it to dravoZo, so it must be a dravoZo when they run.
        /// </summary>
        public object Context;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExportDataTable(string stockNumbers, string[] selectedStockNumbers) {
            try {
                if (selectedStockNumbers != null) {
                    // A leading single quote is prepended only when a selection array is given;
                    // without one, stockNumbers goes into the IN(...) list exactly as passed.
                    stockNumbers = string.Concat("'", stockNumbers);
                }
                // Each stock row is joined to its latest BELGEOZETTBL entry for Brm and Brmcr, and
                // to Barcs for barcodes. The latest entry is the highest ID per StokNumber among
                // entries whose Brmcr is a BarcodeIndex with Special > 0. Rows are ordered by
                // POSITION, then UrunAdi.
                DataTable stocks = ((DataTable)(k3wlCJyf89bCe5tScfn(Context, string.Concat(
                                @"SELECT a.UrunKodu,  a.UrunAdi,  a.StokNumber,  a.Miktar,  a.Rezerve,  a.Fikil,  a.Etkenadi,  a.Etkengram,  a.Maliyet,  b.Brm,  b.Brmcr,e.Barcode,e.Barcode2 FROM Stoks AS a LEFT JOIN(SELECT BELGEOZETTBL.StokNumber, BELGEOZETTBL.Brm, BELGEOZETTBL.Brmcr FROM BELGEOZETTBL INNER JOIN(SELECT MAX(ID) AS Expr1 FROM BELGEOZETTBL AS BELGEOZETTBL_1 WHERE(Brmcr IN(SELECT BarcodeIndex FROM BarcodeOz WHERE Special > 0)) GROUP BY StokNumber) AS t ON BELGEOZETTBL.ID = t.Expr1) AS b ON a.StokNumber = b.StokNumber LEFT JOIN Barcs as e on e.StokNumber=a.StokNumber WHERE a.StokNumber IN(", 
                                stockNumbers, ") ORDER BY POSITION ASC, UrunAdi ASC"))));
                // All single quotes are stripped here, so every later call gets the unquoted list;
                // e.g. "'A','B'" becomes "A,B".
                stockNumbers = stockNumbers.Replace("'", "");
                bool tableExists = TableExistsLocally(stockNumbers);
                // Captures the state before the loop: GenerateStatements runs only if the check
                // failed here, even if it succeeds during the loop.
                bool generate = !(tableExists);
                // Stays null while the check fails, and BuildQuery then receives null.
                DataTable existing = null;
                if (tableExists) {
                    existing = ExecuteQuery(string.Concat(@"SELECT StokNumber FROM BelgeOzetTBL WHERE StokNumber IN(", stockNumbers, 
                                @") GROUP BY StokNumber"), null);
                }
                for (int rowIndex = 0; rowIndex < stocks.Rows.Count; rowIndex++) {
                    DataRow row = stocks.Rows[rowIndex];
                    // With a selection, only rows whose StokNumber string exactly equals an entry
                    // go to BuildQuery, and at most once per row because of the break; without a
                    // selection, every row goes.
                    if (selectedStockNumbers != null) {
                        for (int i = 0; i < selectedStockNumbers.Length; i++) {
                            if (selectedStockNumbers[i] == row[@"StokNumber"].ToString()) {
                                BuildQuery(existing, stockNumbers, row[@"StokNumber"].ToString(), row[@"Brm"].ToString(), 
                                        umM40cyRD4neZjvDTC4(Context, row[@"Brmcr"]));
                                break;
                            }
                        }
                    }
                    else {
                        BuildQuery(existing, stockNumbers, row[@"StokNumber"].ToString(), row[@"Brm"].ToString(), 
                                umM40cyRD4neZjvDTC4(Context, row[@"Brmcr"]));
                    }
                    // Until the check succeeds it is repeated after each row, so later rows get a
                    // populated lookup; once it is true, there are no further queries.
                    if (!(tableExists)) {
                        tableExists = TableExistsLocally(stockNumbers);
                        if (tableExists) {
                            existing = ExecuteQuery(string.Concat(@"SELECT StokNumber FROM BelgeOzetTBL WHERE StokNumber IN(", stockNumbers, 
                                        @") GROUP BY StokNumber"), null);
                        }
                    }
                }
                if (generate) {
                    GenerateStatements(stockNumbers);
                }
            }
            catch {
                // Rethrows with the original stack trace, so callers see every failure unchanged.
                throw;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddNullXmlParameter(ArrayList parameters, string name) {
            AddParameter(parameters, name, null, SqlDbType.Xml);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddXmlParameter(ArrayList parameters, string name, object value) {
            AddParameter(parameters, name, value, SqlDbType.Xml);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddParameter(ArrayList parameters, string name, object value, 
                SqlDbType type) {
            // A name of exactly @whereScript is ignored, and the list is left as it was.
            if (name == @"@whereScript") {
                return;
            }
            bool found = false;
            SqlCeParameter parameter = new SqlCeParameter();
            // Matching is by the prefixed name, so two calls with "X" update the single @tnX entry
            // instead of adding a second one. The SqlCeParameter created above is then dropped.
            // Every list element must be a SqlCeParameter, or the foreach cast throws.
            foreach (SqlCeParameter existing in parameters) {
                if (existing.ParameterName == string.Concat(@"@tn", name)) {
                    parameter = existing;
                    found = true;
                    break;
                }
            }
            parameter.ParameterName = string.Concat(@"@tn", name);
            // SqlDbType is never set to Xml: an Xml call keeps the existing entry's type, or the
            // default type on a new parameter.
            if (type != SqlDbType.Xml) {
                parameter.SqlDbType = type;
            }
            // A null value leaves Value as it is. AddNullXmlParameter therefore keeps an existing
            // entry's old value, and adds a new entry with Value unset.
            if (value != null) {
                // Float values pass through FhaRCePUCI5CiFF1w9E as their string form; values of
                // other types are stored as given.
                if (type == SqlDbType.Float) {
                    parameter.Value = (object)(FhaRCePUCI5CiFF1w9E(Context, value.ToString()));
                }
                else {
                    parameter.Value = value;
                }
            }
            if (!(found)) {
                parameters.Add(parameter);
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ContainsValue(string[] values, string value) {
            // Linear scan using string equality; an empty array returns false.
            bool found = false;
            for (int i = 0; i < values.Length; i++) {
                if (values[i] == value) {
                    found = true;
                    break;
                }
            }
            return found;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string BuildDateFilter(dravoZo.HareketZamanlari period) {
            // A period not matched below leaves the marker empty. That skips the join block, and
            // the result then begins with " WHERE 1=1".
            string marker = "";
            string script = "";
            if (period == dravoZo.HareketZamanlari.Devir) {
                marker = "#";
            }
            else if (period == dravoZo.HareketZamanlari.BirHafta) {
                marker = "##";
            }
            else if (period == dravoZo.HareketZamanlari.BirAy) {
                marker = @"1=1";
            }
            else if (period == dravoZo.HareketZamanlari.Ikiay) {
                marker = @"1=1 AND StokLog.Type <> 8";
            }
            else if (period == dravoZo.HareketZamanlari.UcAy) {
                marker = @"DATEDIFF(month, [DateTime], CONVERT(DATE, GETDATE())) < 3";
            }
            // The marker is inserted after LocalDB= in both the POSITION join and the POSDEPOT
            // subquery, so its text becomes part of both conditions.
            if (marker != "") {
                script = string.Concat(new string[] {
                            @" Left Outer JOIN (SELECT [Position], StokNumber FROM POSITION WHERE CompanyId=", 
                            ((dravoZo)(Context)).UserDepotId.ToString(), @" AND LocalDB=", 
                            marker, @")AS t on t.StokNumber=StokLog.StokNumber AND StokLog.", 
                            (string)(Ud0scMyuUbdJxX1Yt7K(Context)), @" WHERE StokLoGTBL_ID >(SELECT LastStokLogId FROM POSDEPOT WHERE Status=0 AND LocalDB=", 
                            marker});
                // The depot condition is added only for a positive UserDepotId; zero or negative
                // means no depot filter.
                if (((dravoZo)(Context)).UserDepotId > 0) {
                    script = string.Concat(script, " AND DepotId=", 
                                ((dravoZo)(Context)).UserDepotId.ToString());
                }
                // Devir ("#") gets only the 7-day POS date limit, BirHafta ("##") gets both the
                // 7-day and 30-day limits, and the other non-empty markers get only the 30-day
                // limit.
                if (marker == "#" || marker == "##") {
                    script = string.Concat(script, 
                                " AND POS.[Date] >= CONVERT(DATE, DATEADD(day,-7,GETDATE()))");
                }
                if (marker != "#") {
                    script = string.Concat(script, 
                                " AND POS.[Date] >= CONVERT(DATE, DATEADD(day,-30,GETDATE()))");
                }
            }
            // Runs for every marker except "#", including the empty one, so an unmatched period
            // still gets the StokLog_Id condition and the depot filter.
            if (marker != "#") {
                script = string.Concat(script, " AND VD.StokLog_Id=StokLog.StokLoGTBL_ID", 
                            (string)(Ud0scMyuUbdJxX1Yt7K(Context)));
                if (((dravoZo)(Context)).UserDepotId > 0) {
                    script = string.Concat(script, " AND DepotId=", 
                                ((dravoZo)(Context)).UserDepotId.ToString());
                }
                // The marker is inserted a third time, between the two IDLmNxy9YDx7dmJhAnq values,
                // and only when one was chosen.
                if (marker != "") {
                    script = string.Concat(script, (string)(IDLmNxy9YDx7dmJhAnq(76988)), marker, 
                                (string)(IDLmNxy9YDx7dmJhAnq(77062)));
                }
            }
            // The @kn placeholder must be bound by whoever runs this script; GROUP BY and ORDER BY
            // always come last.
            script = string.Concat((marker != "") ? "" : " WHERE 1=1", script, 
                        @" AND StokNumber IN(SELECT StokNumber from StokORT WHERE BayiKodu IN(SELECT BayiKod FROM KasaTopolojisiTBL WHERE KasaNumarasi=@kn))");
            script = string.Concat(script, 
                        @" GROUP BY UrunKodu, DepotId, StokNumber, barcode, UrunAdi, Miktar, Rezerve, Fikil, Brm, Brmcr, Etkenadi, Etkengram, Maliyet, t.Position ORDER BY [Position] DESC");
            return script;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string BuildCompanyFilter(string script) {
            // Emits a counter insert keyed by Companyid for today's date, then the given script
            // with one exact text removed, then a second fragment built from Companyid and
            // IDLmNxy9YDx7dmJhAnq(77938). The removed text puts NumaraKodu1=0 first with two
            // spaces before it, so only a fragment written exactly that way is stripped. An empty
            // script adds nothing between the two parts.
            return string.Concat(new string[] {
                        @" if not exists (select Id from [KasaZRaporledegiSayac] where NumaraKodu=", 
                        ((dravoZo)(Context)).Companyid.ToString(), 
                        @" and NumaraKodu1=0 and [Tarih]= CONVERT(date,GETDATE())) Insert into [KasaZRaporledegiSayac] ([NumaraKodu],[Tarih],[ReportStatus],[PlugSanalPosKapali],NumaraKodu1) VALUES (", 
                        ((dravoZo)(Context)).Companyid.ToString(), ", CONVERT(date,GETDATE()),0,0,0)",
                        ((script != "") ? script : "").Replace(string.Concat(
                            " if not exists (select Id from [KasaZRaporledegiSayac] where  NumaraKodu1=0 and NumaraKodu=", 
                            ((dravoZo)(Context)).Companyid.ToString()), ""), 
                        " and [Tarih]= CONVERT(date,GETDATE())) Insert into [KasaZRaporledegiSayac]",
                        ((dravoZo)(Context)).Companyid.ToString(), 
                        (string)(IDLmNxy9YDx7dmJhAnq(77938))});
        }
    }
}
