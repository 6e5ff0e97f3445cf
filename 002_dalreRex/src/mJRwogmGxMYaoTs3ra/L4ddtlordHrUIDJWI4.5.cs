/*
 * Turns a document row into one or two account ledger entries and keeps the account and stock log
 * totals up to date. BuildTransaction filters the row, maps the root code to a transaction type
 * and a debit or credit side, and numbers the entry one past a value read from a query result. It
 * then hands the entry to SaveAccountTransaction. SaveAccountTransaction writes the entry through
 * ExecuteWithOnlineCheck and then calls WriteAccountLog, which reads the account's stored totals
 * and runs update commands chosen by the sign of the new balance. Both log methods return at once
 * when the context's OnlineCalis flag is set.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;

using dravoZo;

namespace mJRwogmGxMYaoTs3ra
{
	internal partial class L4ddtlordHrUIDJWI4
	{
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void BuildTransaction(DataRow row, int rootCode, double amount)
		{
			// A row whose value in this column equals either of two fixed values, checked here and
			// in the next test, produces no entry.
			if (IJ3E1ryiDb3eFijgHHA(gW1BdXyp6fNcnXNSkCc(row, IDLmNxy9YDx7dmJhAnq(6830)).ToString(), IDLmNxy9YDx7dmJhAnq(6846)))
			{
				return;
			}

			if (IJ3E1ryiDb3eFijgHHA(gW1BdXyp6fNcnXNSkCc(row, IDLmNxy9YDx7dmJhAnq(6830)).ToString(), IDLmNxy9YDx7dmJhAnq(4992)))
			{
				return;
			}

			// A zero amount ends the method, so no empty entry is ever written.
			if (amount == 0)
			{
				return;
			}

			// Only these eight root codes are handled, and any other code returns here. The
			// non-short-circuit & evaluates every comparison.
			bool unsupported = ! (rootCode == ((dravoZo.RootList) RootCodes).MusteriSenetGiris_511) & ! (rootCode == ((dravoZo.RootList) RootCodes).MusteriCekGiris_503) & ! (rootCode == ((dravoZo.RootList) RootCodes).SatisFatura_101) & ! (rootCode == ((dravoZo.RootList) RootCodes).SatisIadeFat_104) & ! (rootCode == ((dravoZo.RootList) RootCodes).SatinalmaFatura_201) & ! (rootCode == ((dravoZo.RootList) RootCodes).SatinalmaIadeFat_204) & ! (rootCode == ((dravoZo.RootList) RootCodes).NakitTahsilat_406) & ! (rootCode == ((dravoZo.RootList) RootCodes).KrediKartiTahsilat_605);
			if (unsupported)
			{
				return;
			}

			dravoZo.ActTrans trans = new dravoZo.ActTrans();
			trans.ActId = Xw8SuOPVW1jBDYgbXVN(Context, gW1BdXyp6fNcnXNSkCc(row, IDLmNxy9YDx7dmJhAnq(6092)).ToString());
			trans.TransDate = eJF26xyCXfE1f61q4Et(Context);
			// Type and both sides start at zero, and the chain below sets one side to the amount.
			// For example, SatisFatura_101 with amount 250 gives type 3522, Debit 250 and Credit
			// 0.
			trans.TransType = 0;
			trans.Debit = 0;
			trans.Credit = 0;

			if (rootCode == ((dravoZo.RootList) RootCodes).SatisFatura_101)
			{
				trans.TransType = 3522;
				trans.Debit = amount;
			}
			else if (rootCode == ((dravoZo.RootList) RootCodes).SatisIadeFat_104)
			{
				trans.TransType = 3522;
				trans.Credit = amount;
			}
			else if (rootCode == ((dravoZo.RootList) RootCodes).SatinalmaFatura_201)
			{
				// Code 201 credits and 204 debits the account, the reverse of 101 and 104.
				trans.TransType = 3522;
				trans.Credit = amount;
			}
			else if (rootCode == ((dravoZo.RootList) RootCodes).SatinalmaIadeFat_204)
			{
				trans.TransType = 3522;
				trans.Debit = amount;
			}
			else if (rootCode == ((dravoZo.RootList) RootCodes).KrediKartiTahsilat_605)
			{
				// The four collection codes (605, 406, 503, 511) all credit the amount and differ
				// only in transaction type.
				trans.TransType = 3572;
				trans.Credit = amount;
			}
			else if (rootCode == ((dravoZo.RootList) RootCodes).NakitTahsilat_406)
			{
				trans.TransType = 3519;
				trans.Credit = amount;
			}
			else if (rootCode == ((dravoZo.RootList) RootCodes).MusteriCekGiris_503)
			{
				trans.TransType = 3514;
				trans.Credit = amount;
			}
			else if (rootCode == ((dravoZo.RootList) RootCodes).MusteriSenetGiris_511)
			{
				trans.TransType = 3533;
				trans.Credit = amount;
			}
			else if (rootCode == ((dravoZo.RootList) RootCodes).BankaGelenHavale_602)
			{
				trans.TransType = 3511;
				trans.Credit = amount;
			}
			else
			{
				trans.TransType = 3501;
				trans.Credit = amount;
			}

			ArrayList parameters = new ArrayList();
			AddXmlParameter(parameters, (string) IDLmNxy9YDx7dmJhAnq(4174), ((dravoZo.trex) Context).Companyid);
			AddXmlParameter(parameters, (string) IDLmNxy9YDx7dmJhAnq(6444), ((dravoZo.trex) Context).Cperiodid);
			AddXmlParameter(parameters, (string) IDLmNxy9YDx7dmJhAnq(6092), trans.ActId);
			AddXmlParameter(parameters, (string) IDLmNxy9YDx7dmJhAnq(5554), trans.TransDate);

			System.Data.DataTable result = ExecuteQuery((string) IDLmNxy9YDx7dmJhAnq(8520), parameters);

			// The item number is the value in the first row of the query result plus one, so a
			// stored value of 4 gives item 5. The query is keyed by company, period, account and
			// transaction date.
			trans.ItemNo = Xw8SuOPVW1jBDYgbXVN(Context, gW1BdXyp6fNcnXNSkCc(Yv5VtNytoscDsb8QgQG(CjcbjFyyAH7wda9j0QO(result), 0), IDLmNxy9YDx7dmJhAnq(6694)).ToString()) + 1;
			trans.Description = gW1BdXyp6fNcnXNSkCc(row, IDLmNxy9YDx7dmJhAnq(7176)).ToString();
			trans.EmployeeId = Xw8SuOPVW1jBDYgbXVN(Context, gW1BdXyp6fNcnXNSkCc(row, IDLmNxy9YDx7dmJhAnq(4086)).ToString());
			trans.CurrCode = ((dravoZo.trex) Context).SystemDoviz;
			trans.CurrDate = eJF26xyCXfE1f61q4Et(Context);
			// The entry is kept in the system currency at rate 1, so CurrDebit and CurrCredit
			// below just copy Debit and Credit.
			trans.CurrExc = 1;

			bool usesDepot = ! (rootCode == ((dravoZo.RootList) RootCodes).MusteriSenetGiris_511) & ! (rootCode == ((dravoZo.RootList) RootCodes).MusteriCekGiris_503) & ! (rootCode == ((dravoZo.RootList) RootCodes).NakitTahsilat_406) & ! (rootCode == ((dravoZo.RootList) RootCodes).KrediKartiTahsilat_605);
			// Only the four invoice codes reach this with usesDepot true. For the collection codes
			// this method does not assign DepotId.
			if (usesDepot)
			{
				trans.DepotId = umM40cyRD4neZjvDTC4(Context, gW1BdXyp6fNcnXNSkCc(row, IDLmNxy9YDx7dmJhAnq(8810)));
			}

			trans.CurrDebit = trans.Debit;
			trans.CurrCredit = trans.Credit;
			trans.Root = umM40cyRD4neZjvDTC4(Context, gW1BdXyp6fNcnXNSkCc(row, IDLmNxy9YDx7dmJhAnq(8474)));
			trans.RootId = umM40cyRD4neZjvDTC4(Context, gW1BdXyp6fNcnXNSkCc(row, IDLmNxy9YDx7dmJhAnq(6224)));
			trans.RootReceiptItemNo = 1;
			trans.RootReceiptNo = gW1BdXyp6fNcnXNSkCc(row, IDLmNxy9YDx7dmJhAnq(6710)).ToString();

			// The first entry is saved before the counter-entry checks, so it stays written even
			// when no second entry follows.
			SaveAccountTransaction(trans);

			// If the row's table lacks this column, no counter entry is made.
			bool hasCounterColumn = amfwLuyTKRVVB9yWUa2(fDoAsfy6tibXjmN29u7(GetRowTable(row)), IDLmNxy9YDx7dmJhAnq(41372)) > -1;
			if (! hasCounterColumn)
			{
				return;
			}

			bool needsCounterEntry = IJ3E1ryiDb3eFijgHHA(gW1BdXyp6fNcnXNSkCc(row, IDLmNxy9YDx7dmJhAnq(41372)).ToString(), IDLmNxy9YDx7dmJhAnq(90198));
			if (! needsCounterEntry)
			{
				return;
			}

			// Debit and Credit are swapped, with CurrDebit (still the old Debit) as the temporary.
			// For example, Debit 250 and Credit 0 become Debit 0 and Credit 250, and the Curr
			// fields follow. Changing the order of these four lines would lose one side.
			trans.ItemNo++;
			trans.Debit = trans.Credit;
			trans.Credit = trans.CurrDebit;
			trans.CurrDebit = trans.Debit;
			trans.CurrCredit = trans.Credit;

			// A positive value in this row column selects type 3551. Zero or a negative value
			// selects 3519.
			if (umM40cyRD4neZjvDTC4(Context, gW1BdXyp6fNcnXNSkCc(row, IDLmNxy9YDx7dmJhAnq(6864))) > 0)
			{
				trans.TransType = 3551;
			}
			else
			{
				trans.TransType = 3519;
			}

			// The same object is saved again, so description, root fields and receipt number match
			// the first entry. Only ItemNo, sides and type change.
			SaveAccountTransaction(trans);
		}
		
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void WriteStockLog(dravoZo.StockTrans a)
		{
			// When working online, no stock log is updated.
			if (((dravoZo.trex) Context).OnlineCalis)
			{
				return;
			}

			try
			{
				System.Collections.ArrayList e = new System.Collections.ArrayList();

				AddXmlParameter(e, (string) IDLmNxy9YDx7dmJhAnq(4174), ((dravoZo.trex) Context).Companyid);
				AddXmlParameter(e, (string) IDLmNxy9YDx7dmJhAnq(1058), a.StockId);
				AddXmlParameter(e, (string) IDLmNxy9YDx7dmJhAnq(11970), a.QEntry);
				AddXmlParameter(e, (string) IDLmNxy9YDx7dmJhAnq(11956), a.QExit);
				AddXmlParameter(e, (string) IDLmNxy9YDx7dmJhAnq(8810), a.DepotId);

				// Both commands run in this order with the same parameter list: company, stock,
				// entry and exit quantities, and depot.
				ExecuteScalarCommand((string) IDLmNxy9YDx7dmJhAnq(90210), e);
				ExecuteScalarCommand((string) IDLmNxy9YDx7dmJhAnq(90454), e);

				if (a.DepotId > 0)
				{
					// For a positive depot id, a query built with Ud0scMyuUbdJxX1Yt7K(Context) is
					// run, and the third command runs only if its result matches the fixed value.
					bool depotExists = IJ3E1ryiDb3eFijgHHA(ExecuteScalarCommand((string) CreCjjygqAlRBKoTypX(IDLmNxy9YDx7dmJhAnq(90642), Ud0scMyuUbdJxX1Yt7K(Context), IDLmNxy9YDx7dmJhAnq(90782)), e), IDLmNxy9YDx7dmJhAnq(90878));
					if (depotExists)
					{
						ExecuteScalarCommand((string) IDLmNxy9YDx7dmJhAnq(90890), e);
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure is logged through GwpkIdy8p75gIoG9fq8 and not rethrown, so the
				// caller continues.
				GwpkIdy8p75gIoG9fq8(Context, VUIawYyZBKDwjbvDptg(IDLmNxy9YDx7dmJhAnq(91132), xM7NgnyFHERvIp0JCCT(ex)), ex);
			}
		}
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void WriteAccountLog(dravoZo.ActTrans a)
		{
			if (((dravoZo.trex) Context).OnlineCalis)
			{
				return;
			}

			try
			{
				// Loads the account's stored totals. The first row's two columns are read below
				// under the same keys used for the Debit and Credit parameters.
				System.Data.DataTable e = (System.Data.DataTable) BeYrBuyUL8MROZBwFTY(Context, MLPKCbyWyFBFqtmopDl(IDLmNxy9YDx7dmJhAnq(91164), Ud0scMyuUbdJxX1Yt7K(Context), IDLmNxy9YDx7dmJhAnq(36942), a.ActId.ToString()));

				string queryPart = (string) IDLmNxy9YDx7dmJhAnq(2632);
				string queryFilter = "";

				// New balance = stored debit + a.Debit − (stored credit + a.Credit). For example,
				// 500 + 0 − (300 + 250) = −50 takes this branch.
				bool isNegative = AHLRsAPgnDO1DdofVZx(Context, gW1BdXyp6fNcnXNSkCc(Yv5VtNytoscDsb8QgQG(CjcbjFyyAH7wda9j0QO(e), 0), IDLmNxy9YDx7dmJhAnq(8366))) + a.Debit - (AHLRsAPgnDO1DdofVZx(Context, gW1BdXyp6fNcnXNSkCc(Yv5VtNytoscDsb8QgQG(CjcbjFyyAH7wda9j0QO(e), 0), IDLmNxy9YDx7dmJhAnq(8350))) + a.Credit) < 0;

				// A negative balance and a positive balance each pick their own query fragment and
				// filter. At exactly zero, the defaults stay: the first fragment and an empty
				// filter.
				if (isNegative)
				{
					queryPart = (string) IDLmNxy9YDx7dmJhAnq(91242);
					queryFilter = (string) IDLmNxy9YDx7dmJhAnq(5866);
				}
				else
				{
					bool isPositive = AHLRsAPgnDO1DdofVZx(Context, gW1BdXyp6fNcnXNSkCc(Yv5VtNytoscDsb8QgQG(CjcbjFyyAH7wda9j0QO(e), 0), IDLmNxy9YDx7dmJhAnq(8366))) + a.Debit - (AHLRsAPgnDO1DdofVZx(Context, gW1BdXyp6fNcnXNSkCc(Yv5VtNytoscDsb8QgQG(CjcbjFyyAH7wda9j0QO(e), 0), IDLmNxy9YDx7dmJhAnq(8350))) + a.Credit) > 0;

					if (isPositive)
					{
						queryPart = (string) IDLmNxy9YDx7dmJhAnq(91252);
						queryFilter = (string) IDLmNxy9YDx7dmJhAnq(91262);
					}
				}

				ArrayList o = new System.Collections.ArrayList();

				AddXmlParameter(o, (string) IDLmNxy9YDx7dmJhAnq(4174), ((dravoZo.trex) Context).Companyid);
				AddXmlParameter(o, (string) IDLmNxy9YDx7dmJhAnq(6092), a.ActId);
				AddXmlParameter(o, (string) IDLmNxy9YDx7dmJhAnq(8366), a.Debit);
				AddXmlParameter(o, (string) IDLmNxy9YDx7dmJhAnq(8350), a.Credit);

				// The fixed command runs first. The composed one then uses the same company,
				// account, debit and credit parameters.
				ExecuteScalarCommand((string) IDLmNxy9YDx7dmJhAnq(91268), o);

				ExecuteScalarCommand((string) Ty6u7UyOQpR1F6LGXPW(new string[]{(string) IDLmNxy9YDx7dmJhAnq(91498), queryPart, (string) IDLmNxy9YDx7dmJhAnq(91626), queryFilter, (string) IDLmNxy9YDx7dmJhAnq(91672)}), o);
			}
			catch (Exception ex)
			{
				// Errors from the lookup or either command are logged, not rethrown.
				GwpkIdy8p75gIoG9fq8(Context, VUIawYyZBKDwjbvDptg(IDLmNxy9YDx7dmJhAnq(91774), xM7NgnyFHERvIp0JCCT(ex)), ex);
			}
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void SaveAccountTransaction(dravoZo.ActTrans a)
		{
			ArrayList c = new ArrayList();

			AddXmlParameter(c, (string) IDLmNxy9YDx7dmJhAnq(4174), ((dravoZo.trex) Context).Companyid);
			AddXmlParameter(c, (string) IDLmNxy9YDx7dmJhAnq(6444), ((dravoZo.trex) Context).Cperiodid);
			AddXmlParameter(c, (string) IDLmNxy9YDx7dmJhAnq(6092), a.ActId);
			AddXmlParameter(c, (string) IDLmNxy9YDx7dmJhAnq(5554), a.TransDate);
			AddXmlParameter(c, (string) IDLmNxy9YDx7dmJhAnq(6694), a.ItemNo);
			AddXmlParameter(c, (string) IDLmNxy9YDx7dmJhAnq(7176), a.Description);
			AddXmlParameter(c, (string) IDLmNxy9YDx7dmJhAnq(11794), a.Root);
			AddXmlParameter(c, (string) IDLmNxy9YDx7dmJhAnq(11806), a.RootId);
			// This parameter always gets a fixed value, not a field of the entry.
			AddXmlParameter(c, (string) IDLmNxy9YDx7dmJhAnq(91802), IDLmNxy9YDx7dmJhAnq(91824));
			AddXmlParameter(c, (string) IDLmNxy9YDx7dmJhAnq(11822), a.RootReceiptNo);
			AddXmlParameter(c, (string) IDLmNxy9YDx7dmJhAnq(11852), a.RootReceiptItemNo);
			AddXmlParameter(c, (string) IDLmNxy9YDx7dmJhAnq(8366), a.Debit);
			AddXmlParameter(c, (string) IDLmNxy9YDx7dmJhAnq(8350), a.Credit);

			// Nothing here catches exceptions from the write, so a failure reaches
			// BuildTransaction before the log update runs.
			ExecuteWithOnlineCheck((string) IDLmNxy9YDx7dmJhAnq(11936), c);

			// Every saved entry is followed by a log update with the same amounts. WriteAccountLog
			// itself skips this when working online.
			WriteAccountLog(a);
		}

	}
}
