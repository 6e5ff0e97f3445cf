/*
 * Adds to the partial frmBaglantiAyarlari form a private nested delegate type for methods that
 * take one string and return nothing.
 */
using FontAwesome.Sharp;
using Newtonsoft.Json;
using VelveVia;
using POS;
using POS.Controls;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Management;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using PluginSys;
using privaTo;

namespace dalreRex
{
	public partial class frmBaglantiAyarlari : Form
	{
		/// <summary>
		/// Being private and nested, this type can be used only inside frmBaglantiAyarlari,
		/// including its other partial declarations.
		/// </summary>
		private delegate void DataReceivedHandler(string text);
	}
}
