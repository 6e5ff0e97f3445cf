/*
 * Runs searches from two handlers: pressing Enter passes the current field and text to Rjjt76dS5K,
 * while LoadPage clears the thumbnails, fetches page HTML through SrvLib.AlanAra and hands it to
 * the same method.
 */
using System;
using System.Windows.Forms;

namespace dalreRex
{
	public partial class frmActMain : Form
	{
		private async void TextSearch_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Empty search text is not copied, but the search still runs.
				if (TextSearch != "")
				{
					Clipboard.SetText(TextSearch);
				}
				await Rjjt76dS5K(FieldSearch, TextSearch);
			}
		}

		private async void LoadPage(object sender, EventArgs e)
		{
			ThumbnailPanel.Controls.Clear();
			FilterPanel.Visible = false;
			string pageHtml = "";
			pageHtml = SrvLib.AlanAra((string)Resources2.StringResources.McssC4qyjRi(8282), (string)Resources2.StringResources.McssC4qyjRi(342030), (string)Resources2.StringResources.McssC4qyjRi(8292), (string)Resources2.StringResources.McssC4qyjRi(342214), (string)Resources2.StringResources.McssC4qyjRi(342292), FieldSearch, TextSearch, false);
			// An empty reply stops here and leaves the filter panel hidden.
			if (pageHtml == string.Empty)
			{
				return;
			}
			await Rjjt76dS5K((string)Resources2.StringResources.McssC4qyjRi(8292), pageHtml);
			// The filter panel is shown only when actid is positive after the await.
			if (actid > 0)
			{
				FilterPanel.Visible = true;
			}
		}
	}
}
