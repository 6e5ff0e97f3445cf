namespace bralaFen
{
	// dravoZo names the frmUyari dialog WarningDialog; TusActive and SecurityToggle are its
	// TekTus and cbguvenlicik.
	public class WarningDialog : frmUyari
	{
		public bool TusActive
		{
			get { return TekTus; }
			set { TekTus = value; }
		}

		public ToggleButton_Demo.ToggleButton SecurityToggle
		{
			get { return cbguvenlicik; }
		}
	}
}
