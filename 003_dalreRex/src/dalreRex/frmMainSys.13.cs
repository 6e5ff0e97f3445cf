/*
 * Records a usage against a master row when the given amount reaches the row's MASTER_ADET,
 * scaling KULL_ADET by the same ratio. It refills the shared RdF3DggZSH parameter collection, runs
 * one command with it, and then reports the computed quantity and value in a message.
 */
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace dalreRex
{
	public partial class frmMainSys : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void diG5mg3UwA(DataRow row, double amount)
		{
			// An amount below MASTER_ADET makes the method return without writing anything.
			bool isEnough = ToDouble(SrvLib, row["MASTER_ADET"]) <= amount;
			if (!isEnough)
			{
				return;
			}
			// With amount 10, KULL_ADET 3 and MASTER_ADET 5, quantity is 10 × 3 / 5 = 6.
			double quantity = amount * ToDouble(SrvLib, row["KULL_ADET"]) / ToDouble(SrvLib, row["MASTER_ADET"]);
			// The same ratio is multiplied by BORULU_KDV, so with BORULU_KDV 2 this is 12.
			double taxAmount = amount * ToDouble(SrvLib, row["KULL_ADET"]) / ToDouble(SrvLib, row["MASTER_ADET"]) * ToDouble(SrvLib, row["BORULU_KDV"]);
			// The collection is a shared field, so it is cleared first; otherwise parameters left
			// from an earlier call would be sent too.
			RdF3DggZSH.Clear();
			AddParameter(SrvLib, RdF3DggZSH, GetText(4618), (object)SrvLib.Companyid);
			AddParameter(SrvLib, RdF3DggZSH, GetText(7178), (object)SrvLib.Cperiodid);
			AddParameter(SrvLib, RdF3DggZSH, GetText(161538), row[GetText(6900)]);
			AddParameter(SrvLib, RdF3DggZSH, GetText(6768), drBaslik[GetText(6768)]);
			AddParameter(SrvLib, RdF3DggZSH, GetText(12546), (object)101);
			AddParameter(SrvLib, RdF3DggZSH, GetText(12558), (object)GetNextValue(SrvLib, MasterTableName, GetText(6900)));
			AddParameter(SrvLib, RdF3DggZSH, GetText(3678), (object)amount);
			// The quantity and taxAmount formulas are repeated inline for these two parameters.
			AddParameter(SrvLib, RdF3DggZSH, GetText(161564), (object)(amount * ToDouble(SrvLib, row["KULL_ADET"]) / ToDouble(SrvLib, row["MASTER_ADET"])));
			AddParameter(SrvLib, RdF3DggZSH, GetText(9100), (object)(amount * ToDouble(SrvLib, row["KULL_ADET"]) / ToDouble(SrvLib, row["MASTER_ADET"]) * ToDouble(SrvLib, row["BORULU_KDV"])));
			AddParameter(SrvLib, RdF3DggZSH, GetText(9084), (object)0);
			// The message below is built only after this command returns.
			ExecuteCommand(SrvLib, GetText(39224), RdF3DggZSH);
			ShowMessage(SrvLib, string.Concat(new string[]
			{
				GetText(161580),
				quantity.ToString(),
				GetText(161616),
				string.Format(GetText(161238), taxAmount),
				GetText(2776),
				SrvLib.SystemDoviz,
				GetText(161652)
			}));
		}
	}
}
