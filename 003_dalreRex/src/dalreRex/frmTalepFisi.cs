/*
 * Provides a Windows Forms screen for listing, creating and editing stock request slips for one
 * warehouse at a time. Load fills the warehouse combo, and each warehouse change reloads the slip
 * headers from TBLStockRequest into the header grid. New and Edit both open the detail panel,
 * where entered codes are resolved through SrvLib.GetStockData and merged into dtFisDetay, which
 * is also written to TalepFisi.xml after every added line. Save writes the header and all detail
 * lines inside one transaction, then refreshes the list and returns to the menu panel. VStockReqId
 * links these steps: zero means the next save inserts a new slip.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections;

namespace dalreRex
{
	public class frmTalepFisi : System.Windows.Forms.Form
	{
		#region Variable
		/// <summary>
		/// Shared helper for data access, UI and logging. It is not assigned in this class, so it
		/// must be set before the form loads, because Load and every handler dereference it.
		/// </summary>
		public dravoZo SrvLib;

		/// <summary>
		/// Id of the slip being edited. Zero marks a new slip. It is set by btnDuzenle_Click,
		/// allocated in btnKaydet_Click for new slips, and reset to zero there if a new save fails.
		/// </summary>
		public int VStockReqId;
		/// <summary>
		/// Header rows behind grdFisBaslik. btnDuzenle_Click indexes it by the grid's
		/// CurrentRowIndex, so the grid must stay bound to this exact table.
		/// </summary>
		public DataTable dtTalepFisi;
		/// <summary>
		/// Result of the most recent stock lookup, shared by the two KeyDown handlers.
		/// </summary>
		public DataTable tmpData;
		public DataTable dtFisBaslik;
		/// <summary>
		/// Lines of the slip on screen. A line is found by its BagliStokKodu value, and NetStok
		/// holds the quantity accumulated for that line.
		/// </summary>
		public DataTable dtFisDetay ;

		private System.ComponentModel.IContainer components;
		private LollipopButton btnStokAra;
		private System.Windows.Forms.Label lblAdet;
		private System.Windows.Forms.Panel pnlMenu;
		private LollipopButton btnKapat;
		private LollipopButton btnYeni;
		private LollipopButton btnDuzenle;
		private System.Windows.Forms.DataGrid grdFisBaslik;
		private System.Windows.Forms.Panel pnlFisBaslik;
		private System.Windows.Forms.ComboBox cmbDepo;
		private System.Windows.Forms.Label lblDepo;
		private System.Windows.Forms.Label lblTekCalis;
		private System.Windows.Forms.TextBox txtAdet;
		private System.Windows.Forms.CheckBox chkTekCalis;
		private System.Windows.Forms.Panel pnlStokSec;
		private System.Windows.Forms.Label lblMiktar;
		private System.Windows.Forms.TextBox txtStokMiktar;
		private System.Windows.Forms.Label lblStokAdi;
		private System.Windows.Forms.Label lblStokKodu;
		private System.Windows.Forms.TextBox txtStokKod;
		private System.Windows.Forms.Label lblStokMiktar;
		private System.Windows.Forms.Panel pnlAlt;
		private System.Windows.Forms.Label lblToplam;
		private LollipopButton btnKaydet;
		private LollipopButton btnIptal;
		private System.Windows.Forms.Panel pnlFisDetay;
		private System.Windows.Forms.DataGrid grdFisDetay;
		private LollipopButton btnTusTakimi;
		private System.Windows.Forms.Panel pnlAnaForm;

		#endregion

		public frmTalepFisi()
		{
			components = null;
			InitializeComponent();
		}

		/// <summary>
		/// Swaps the detail panel in for the main panel and puts the cursor in the code box, ready
		/// for scanning.
		/// </summary>
		private void FisDetayGoster()
		{
			try 
			{
				SrvLib.PanelGoster(pnlFisDetay,pnlAnaForm);
				txtStokKod.Focus();
			}
			catch(SqlException ex) 
			{
				SrvLib.WriteLog("frmTalepFisi FisDetayGoster::"+ex.Message);
			}
			catch(Exception ex)
			{
				SrvLib.WriteLog("frmTalepFisi FisDetayGoster::"+ex.Message);
			}
		}

		private void frmTalepFisi_Load(object sender, System.EventArgs e)
		{
			try 
			{
				SrvLib.CeComboDoldur(cmbDepo,"select WarehouseId,Name from TBLWarehouses where CompanyId="+SrvLib.Companyid.ToString()+" and isnull(Hidden,0)=0","Name","WarehouseId");
				if(cmbDepo.Items.Count>0) cmbDepo.SelectedIndex=0;
				// The always-false filter returns no rows, only the column schema, so dtFisDetay
				// starts empty but already has every column the KeyDown handlers write into.
				dtFisDetay =SrvLib.CeGetDataTable("select V.StokKodu,V.StokAdi,V.Name,V.ASMiktari,V.GMiktari,V.WarehouseId,V.NetStok,B.StokKodu as BagliStokKodu,B.Adet,B.Barkod from VwInventoryListWithWarehousingRequest V left outer join TBLBarkodTanim B on B.StokKodu=V.StokKodu where 1=0 ");
				SrvLib.SetDataGrid(grdFisDetay,dtFisDetay);
				cmbDepo.Focus();
				SrvLib.ScaleControl(pnlMenu);
				SrvLib.ScaleControl(pnlFisDetay);
				// Registers the code box as the target that btnTusTakimi_Click passes to
				// SetTusTakimi.
				SrvLib.ActiveControl=txtStokKod;
			}
			catch(Exception ex)
			{
				SrvLib.WriteLog("frmTalepFisi formLoad::"+ex.Message);
			}
		}

		private void btnYeni_Click(object sender, System.EventArgs e)
		{
			try 
			{
				// Zero makes btnKaydet_Click insert a new header. Lines already in dtFisDetay are
				// not cleared here; btnIptal_Click and a successful save clear them.
				VStockReqId=0;
				FisDetayGoster();
			}
			catch(SqlException ex) 
			{
				SrvLib.WriteLog("frmTalepFisi btnYeni::"+ex.Message);
			}
			catch(Exception ex)
			{
				SrvLib.WriteLog("frmTalepFisi btnYeni::"+ex.Message);
			}
		}

		private void txtStokKod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try 
			{
				if(e.KeyCode==Keys.Return)
				{
					// A 13-character code whose first two characters appear in MikBarBas is read
					// as a quantity barcode. Characters 7–11 are divided by the prefix's divisor,
					// and the first 7 characters become the code. For example, with a divisor of
					// 1000, "01250" gives a quantity of 1.25.
					if(txtStokKod.Text.Length==13)if(SrvLib.MikBarBas.IndexOf(txtStokKod.Text.Substring(0,2))!=-1)
					{
						txtStokMiktar.Text=(SrvLib.StrToFloat(txtStokKod.Text.Substring(7,5))/SrvLib.GetBarkodBoleni(txtStokKod.Text.Substring(0,2),SrvLib.MikBarBolen)).ToString();
						txtStokKod.Text=txtStokKod.Text.Substring(0,7);
					}
					tmpData=(DataTable) SrvLib.GetStockData(txtStokKod.Text,cmbDepo.SelectedValue.ToString());
					lblStokAdi.Text="";
					// An unknown code clears the inputs and returns focus to the code box, so no
					// line is added.
					if(tmpData==null || tmpData.Rows.Count==0)
					{
						SrvLib.MsgUyar("YAZILAN STOK KODUNA AİT KAYIT BULUNMADI");
						txtStokKod.Text="";
						txtAdet.Text="";
						txtStokKod.Focus();
						return;
					}
					// A linked code, when present, replaces the typed one, and that value becomes
					// the line's identity in dtFisDetay.
					if((tmpData.Rows[0]["BagliStokKodu"]).ToString()!="")txtStokKod.Text=tmpData.Rows[0]["BagliStokKodu"].ToString();
					lblStokAdi.Text=tmpData.Rows[0]["StokAdi"].ToString();
					txtAdet.Text=SrvLib.StrToFloat(tmpData.Rows[0]["Adet"].ToString()).ToString("N3");
					// In single mode (checked by default) the line is added at once by passing the
					// same Return key to the quantity handler. Otherwise the user types a quantity
					// first.
					if(chkTekCalis.Checked) txtStokMiktar_KeyDown(sender,e); 
					else
					{
						txtStokMiktar.Focus();
						txtStokMiktar.SelectAll();
					}
				}
			}
			catch(SqlException ex) 
			{
				SrvLib.WriteLog("frmTalepFisi stokNo keydown::"+ex.Message);
			}
			catch(Exception ex)
			{
				SrvLib.WriteLog("frmTalepFisi stokNo keydown::"+ex.Message);
			}
		}

		/// <summary>
		/// Sums NetStok over all lines for the footer. For example, lines of 1 and 2.5 show "KALEM
		/// : 2" and a quantity of 3.500, using N3 formatting in the current culture.
		/// </summary>
		public void SetAltBilgi()
		{
			try {
				double araToplam=0;
				for(int Tr=0;Tr<dtFisDetay.Rows.Count;Tr++)	araToplam+=SrvLib.StrToFloat(dtFisDetay.Rows[Tr]["NetStok"].ToString());
				lblToplam.Text="KALEM : "+dtFisDetay.Rows.Count.ToString();
				lblStokMiktar.Text="MİKTAR : "+araToplam.ToString("N3");

			}
			catch(SqlException ex) 
			{
				SrvLib.WriteLog("frmTalepFisi setAltBilgi::"+ex.Message);
			}
			catch(Exception ex)
			{
				SrvLib.WriteLog("frmTalepFisi setAltBilgi::"+ex.Message);
			}
		}

		private void txtStokMiktar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try 
			{
				if(e.KeyCode==Keys.Return)
				{
					// The code is looked up again because txtStokKod may have been typed directly
					// into this box's flow, or changed since the first lookup.
					tmpData=(DataTable) SrvLib.GetStockData(txtStokKod.Text,cmbDepo.SelectedValue.ToString());
					lblStokAdi.Text="";
					if(tmpData.Rows.Count==0)
					{
						SrvLib.MsgUyar("YAZILAN STOK KODUNA AİT KAYIT BULUNMADI");
						return;
					}
					if((tmpData.Rows[0]["BagliStokKodu"]).ToString()!="")txtStokKod.Text=tmpData.Rows[0]["BagliStokKodu"].ToString();
					int satir=-1;
					DataRow dr;
					// Finds an existing line with the same resolved code. If several match, the
					// last one wins.
					for(int i=0;i<dtFisDetay.Rows.Count;i++) if(dtFisDetay.Rows[i]["BagliStokKodu"].ToString()==txtStokKod.Text) satir=i;
					if(satir>-1) dr=dtFisDetay.Rows[satir]; else dr=dtFisDetay.NewRow();
					dr["BagliStokKodu"]=txtStokKod.Text;
					dr["StokKodu"]=tmpData.Rows[0]["StokKodu"].ToString();
					dr["StokAdi"]=tmpData.Rows[0]["StokAdi"].ToString();
					dr["WarehouseId"]=cmbDepo.SelectedValue;
					// The entered quantity is added to the line's stored quantity. Entering 3 on a
					// line holding 2 leaves 5, and a new row starts from its empty value.
					dr["NetStok"]=SrvLib.StrToFloat(dr["NetStok"].ToString())+SrvLib.StrToFloat(txtStokMiktar.Text);
					if(satir==-1) dtFisDetay.Rows.Add(dr);
					SrvLib.tblAcceptChanges(dtFisDetay);
					// Highlights the last grid row, even when the merged line sits elsewhere in
					// the grid.
					SrvLib.GridSonSatiraGit(grdFisDetay,dtFisDetay.Rows.Count-1,Color.Red,Color.White);

					// Rewrites the snapshot file after every added line, so it always mirrors
					// dtFisDetay.
					if(File.Exists(SrvLib.ProgramPath+"TalepFisi.xml")) File.Delete(SrvLib.ProgramPath+"TalepFisi.xml");
					dtFisDetay.WriteXml(SrvLib.ProgramPath+"TalepFisi.xml");

					txtStokKod.Text="";
					// Resets the quantity to 1 for the next scan.
					txtStokMiktar.Text="1";
					SetAltBilgi();
					txtStokKod.Focus();
					SrvLib.HafizaTemizle();
				}
			}
			catch(SqlException ex) 
			{
				SrvLib.WriteLog("frmTalepFisi miktar keydown::"+ex.Message);
			}
			catch(Exception ex)
			{
				SrvLib.WriteLog("frmTalepFisi miktar keydown::"+ex.Message);
			}
		}

		private void btnStokAra_Click(object sender, System.EventArgs e)
		{
			try 
			{
				// Opens the stock search dialog. Single quotes in the returned code are doubled
				// before the code is embedded in the query.
				string stokKodu=SrvLib.AlanAra("TBLInventory","StokKodu,StokAdi","StokAdi","STOK ARAMA","StokKodu","StokAdi","",false);
				using(DataTable dt=SrvLib.CeGetDataTable("select V.StokKodu,B.StokKodu as BagliStokKodu from TBLInventory V left outer join TBLBarkodTanim B on B.StokKodu=V.StokKodu where V.StokKodu='"+(stokKodu ?? "").Replace("'","''")+"' and V."+SrvLib.CompanyWhere()))
				{
					if(SrvLib.KayıtVarmi(dt))
					{
						if(dt.Rows[0]["BagliStokKodu"].ToString()!="") txtStokKod.Text=dt.Rows[0]["BagliStokKodu"].ToString();
						else txtStokKod.Text=dt.Rows[0]["StokKodu"].ToString();
						// Simulates Return on the code box so the chosen item goes through the
						// same lookup-and-add path as a typed code.
						System.Windows.Forms.KeyEventArgs tus=new System.Windows.Forms.KeyEventArgs(Keys.Return);
						txtStokKod_KeyDown(txtStokKod,tus);
					}
				}
			}
			catch
			{
			}
		}

		private void btnKapat_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnDuzenle_Click(object sender, System.EventArgs e)
		{
			try 
			{
				if(dtTalepFisi.Rows.Count==0)
				{
					SrvLib.MsgUyar("KAYIT BULUNAMADI");
					return;
				}
				if(grdFisBaslik.CurrentRowIndex == -1)
				{
					SrvLib.MsgUyar("GÖRÜNTÜLENECEK KAYIT BULUNAMADI YA DA BİR KAYIT SEÇİLMEDİ");
					return;
				}
				VStockReqId=SrvLib.StrToInt(dtTalepFisi.Rows[grdFisBaslik.CurrentRowIndex]["StockReqId"].ToString());
				// StokKodu is aliased as BagliStokKodu so that lines added later merge with the
				// loaded lines through the same column.
				dtFisDetay=SrvLib.CeGetDataTable("select D.StokKodu as BagliStokKodu,D.StokKodu,I.StokAdi,D.WarehouseId,D.NetStok from TBLStockRequestDetail D left outer join TBLInventory I on I.StokKodu=D.StokKodu where D.CompanyId="+SrvLib.Companyid.ToString()+" and D.StockReqId="+VStockReqId.ToString());
				SrvLib.SetDataGrid(grdFisDetay,dtFisDetay);
				SetAltBilgi();
				FisDetayGoster();
			}
			catch(SqlException ex) 
			{
				SrvLib.WriteLog("frmTalepFisi btnDuzenle::"+ex.Message);
			}
			catch(Exception ex)
			{
				SrvLib.WriteLog("frmTalepFisi btnDuzenle::"+ex.Message);
			}
		}

		private void btnIptal_Click(object sender, System.EventArgs e)
		{
			try 
			{
				// Asks for confirmation only when lines exist. Clearing the rows does not delete
				// TalepFisi.xml.
				if(dtFisDetay.Rows.Count>0) if(!SrvLib.MsgSor("GİRİLEN KAYITLAR SİLİNECEK, EMİN MİSİNİZ?")) return;
				dtFisDetay.Rows.Clear();
				SrvLib.PanelGoster(pnlMenu,pnlAnaForm);
			}
			catch(SqlException ex) 
			{
				SrvLib.WriteLog("frmTalepFisi btnIptal::"+ex.Message);
			}
			catch(Exception ex)
			{
				SrvLib.WriteLog("frmTalepFisi btnIptal::"+ex.Message);
			}
		}

		private void btnKaydet_Click(object sender, System.EventArgs e)
		{
			// Saving an empty slip is silently ignored.
			if(dtFisDetay.Rows.Count==0) return;
			bool yeniKayit = false;
			try 
			{
				SrvLib.CeBeginTransaction();
				System.Collections.ArrayList p=new System.Collections.ArrayList();
				if(VStockReqId == 0)
				{
					yeniKayit = true;
					// A new slip takes its id from CeGetTableMaxValue inside the same transaction
					// as the inserts.
					VStockReqId=SrvLib.CeGetTableMaxValue("TBLStockRequest","StockReqId");
				}
				SrvLib.CeAddParams(p,"CompanyId",(object)SrvLib.Companyid);
				SrvLib.CeAddParams(p,"PeriodId",(object)SrvLib.Cperiodid);
				SrvLib.CeAddParams(p,"Tip","1");
				SrvLib.CeAddParams(p,"Statu","0");
				SrvLib.CeAddParams(p,"Aciklama","TALEP");
				SrvLib.CeAddParams(p,"EmployeeId",(object)SrvLib.EmployeeId);
				SrvLib.CeAddParams(p,"StockReqId",(object)VStockReqId);
				// A slip number is generated only for new slips, so an edited slip keeps its
				// original FisNo.
				if(yeniKayit) SrvLib.CeAddParams(p,"FisNo",SrvLib.GetFisNoXml("TalepFisi",true).ToString()); 
				SrvLib.CeAddParams(p,"Date",(object)SrvLib.GetDate());
				SrvLib.CeAddParams(p,"WarehouseId",cmbDepo.SelectedValue);
				SrvLib.CeAddParams(p,"UserDepotId",(object)SrvLib.UserDepotId);
				SrvLib.CeAddParams(p,"EvrakNo","TLP"+SrvLib.SubeNo+"-");
				if(yeniKayit)SrvLib.CeInsertTable("TBLStockRequest",p);
				else SrvLib.CeUpdateTable("TBLStockRequest",p,"CompanyId="+SrvLib.Companyid.ToString()+" and StockReqId="+VStockReqId.ToString());

				// On edit, all old detail rows are deleted and every current line is reinserted.
				// SiraNo is the zero-based row index.
				if (!yeniKayit) SrvLib.CeRunCommand("delete from TBLStockRequestDetail where CompanyId="+SrvLib.Companyid.ToString()+" and StockReqId="+VStockReqId.ToString(),
									   null);

				for(int i=0;i<dtFisDetay.Rows.Count;i++)
				{
					p.Clear();
					SrvLib.CeAddParams(p,"CompanyId",(object)SrvLib.Companyid);
					SrvLib.CeAddParams(p,"PeriodId",(object)SrvLib.Cperiodid);
					SrvLib.CeAddParams(p,"Statu","0");
					SrvLib.CeAddParams(p,"StockReqId",(object)VStockReqId);
					SrvLib.CeAddParams(p,"SiraNo",(object)(i));
					SrvLib.CeAddParams(p,"StokKodu",dtFisDetay.Rows[i]["StokKodu"].ToString());
					// Each line is saved with the warehouse currently selected in the combo, not
					// the WarehouseId stored in the row.
					SrvLib.CeAddParams(p,"WarehouseId",cmbDepo.SelectedValue);
					SrvLib.CeAddParams(p,"UserDepotId",(object)SrvLib.UserDepotId);
					SrvLib.CeAddParams(p,"NetStok",dtFisDetay.Rows[i]["NetStok"].ToString());
					SrvLib.CeInsertTable("TBLStockRequestDetail",p);
				}
				SrvLib.CeCommitTransaction();
				// dtFisDetay is cleared before btnIptal_Click runs, so no confirmation appears.
				// The header list is reloaded first so the saved slip shows up.
				dtFisDetay.Clear();
				SrvLib.EvrakSendServer(this, "TBLStockRequest", "TALEP FİŞİ");
				cmbDepo_SelectedValueChanged(sender,e);
				btnIptal_Click(sender,e);
			}
			catch(SqlException ex) 
			{
				SrvLib.WriteLog("frmTalepFisi btnKaydet::"+ex.Message);
				SrvLib.CeRollBackTransaction();
				// Resetting the id makes a retry allocate a fresh id instead of updating a header
				// that was rolled back.
				if(yeniKayit) VStockReqId=0;
			}
			catch(Exception ex)
			{
				SrvLib.WriteLog("frmTalepFisi btnKaydet::"+ex.Message);
				SrvLib.CeRollBackTransaction();
				if(yeniKayit) VStockReqId=0;
			}
		}

		private void cmbDepo_SelectedValueChanged(object sender, System.EventArgs e)
		{
			try 
			{
				// Clears the old headers first, so the grid is left empty if the reload fails.
				if(dtTalepFisi!=null) dtTalepFisi.Rows.Clear();
				if(cmbDepo.Items.Count>0)
				{
					// A null SelectedValue becomes an empty string in the SQL, and the resulting
					// error is caught and logged.
					dtTalepFisi=SrvLib.CeGetDataTable("select StockReqId,FisNo,Date from TBLStockRequest where CompanyId="+SrvLib.Companyid.ToString()+" and WarehouseId="+cmbDepo.SelectedValue?.ToString());
					SrvLib.SetDataGrid(grdFisBaslik,dtTalepFisi);
				}
			}
			catch(SqlException ex) 
			{
				SrvLib.WriteLog("frmTalepFisi geneleAra::"+ex.Message);
			}
			catch(Exception ex)
			{
				SrvLib.WriteLog("frmTalepFisi geneleAra::"+ex.Message);
			}
		}

		private void btnTusTakimi_Click(object sender, System.EventArgs e)
		{
			// Opens the key pad for whichever control was registered as active.
			SrvLib.SetTusTakimi(this,SrvLib.ActiveControl);
		}

		private void txtStokMiktar_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Replaces every '*' typed in the quantity box with '.' and moves the caret to the end
			// so typing can continue.
			if(txtStokMiktar.Text.IndexOf('*')!=-1)
			{
				txtStokMiktar.Text=txtStokMiktar.Text.Replace('*','.');
				txtStokMiktar.Select(txtStokMiktar.Text.Length,0);
			}
		}

		/// <summary>
		/// Releases the designer container's components before the base form is disposed.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnStokAra = new LollipopButton();
			this.lblAdet = new System.Windows.Forms.Label();
			this.pnlMenu = new System.Windows.Forms.Panel();
			this.btnKapat = new LollipopButton();
			this.btnYeni = new LollipopButton();
			this.btnDuzenle = new LollipopButton();
			this.grdFisBaslik = new System.Windows.Forms.DataGrid();
			this.pnlFisBaslik = new System.Windows.Forms.Panel();
			this.cmbDepo = new System.Windows.Forms.ComboBox();
			this.lblDepo = new System.Windows.Forms.Label();
			this.lblTekCalis = new System.Windows.Forms.Label();
			this.txtAdet = new System.Windows.Forms.TextBox();
			this.chkTekCalis = new System.Windows.Forms.CheckBox();
			this.pnlStokSec = new System.Windows.Forms.Panel();
			this.btnTusTakimi = new LollipopButton();
			this.lblMiktar = new System.Windows.Forms.Label();
			this.txtStokMiktar = new System.Windows.Forms.TextBox();
			this.lblStokAdi = new System.Windows.Forms.Label();
			this.lblStokKodu = new System.Windows.Forms.Label();
			this.txtStokKod = new System.Windows.Forms.TextBox();
			this.lblStokMiktar = new System.Windows.Forms.Label();
			this.pnlAlt = new System.Windows.Forms.Panel();
			this.lblToplam = new System.Windows.Forms.Label();
			this.btnKaydet = new LollipopButton();
			this.btnIptal = new LollipopButton();
			this.pnlFisDetay = new System.Windows.Forms.Panel();
			this.grdFisDetay = new System.Windows.Forms.DataGrid();
			this.pnlAnaForm = new System.Windows.Forms.Panel();
			this.pnlMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdFisBaslik)).BeginInit();
			this.pnlFisBaslik.SuspendLayout();
			this.pnlStokSec.SuspendLayout();
			this.pnlAlt.SuspendLayout();
			this.pnlFisDetay.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdFisDetay)).BeginInit();
			this.pnlAnaForm.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnStokAra
			// 
			this.btnStokAra.BackColor = System.Drawing.Color.Silver;
			this.btnStokAra.BGColor = "#0000FF";
			this.btnStokAra.Font = new System.Drawing.Font("Tahoma", 9f);
			this.btnStokAra.FontColor = "#000000";
			this.btnStokAra.Image = null;
			this.btnStokAra.IsThumbnail = false;
			this.btnStokAra.Location = new System.Drawing.Point(168, 34);
			this.btnStokAra.Name = "btnStokAra";
			this.btnStokAra.Radius = 1f;
			this.btnStokAra.Size = new System.Drawing.Size(28, 30);
			this.btnStokAra.TabIndex = 19;
			this.btnStokAra.TBX = 0f;
			this.btnStokAra.TBY = 0f;
			this.btnStokAra.Text = "";
			this.btnStokAra.THBText = "";
			this.btnStokAra.ThumbnailColor = "#21A2CE";
			this.btnStokAra.ThumbnailSize = 0;
			this.btnStokAra.Click += new System.EventHandler(this.btnStokAra_Click);
			// 
			// lblAdet
			// 
			this.lblAdet.Font = new System.Drawing.Font("Tahoma", 7f, System.Drawing.FontStyle.Bold);
			this.lblAdet.Location = new System.Drawing.Point(370, 7);
			this.lblAdet.Name = "lblAdet";
			this.lblAdet.Size = new System.Drawing.Size(38, 25);
			this.lblAdet.TabIndex = 29;
			this.lblAdet.Text = "ADET";
			this.lblAdet.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// pnlMenu
			// 
			this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.pnlMenu.Controls.Add(this.btnKapat);
			this.pnlMenu.Controls.Add(this.btnYeni);
			this.pnlMenu.Controls.Add(this.btnDuzenle);
			this.pnlMenu.Controls.Add(this.grdFisBaslik);
			this.pnlMenu.Controls.Add(this.pnlFisBaslik);
			this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMenu.Location = new System.Drawing.Point(0, 0);
			this.pnlMenu.Name = "pnlMenu";
			this.pnlMenu.Size = new System.Drawing.Size(800, 583);
			this.pnlMenu.TabIndex = 0;
			// 
			// btnKapat
			// 
			this.btnKapat.BackColor = System.Drawing.Color.DarkBlue;
			this.btnKapat.BGColor = "#FCDF38";
			this.btnKapat.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.btnKapat.FontColor = "#000000";
			this.btnKapat.Image = null;
			this.btnKapat.IsThumbnail = true;
			this.btnKapat.Location = new System.Drawing.Point(693, 534);
			this.btnKapat.Name = "btnKapat";
			this.btnKapat.Radius = 1f;
			this.btnKapat.Size = new System.Drawing.Size(101, 48);
			this.btnKapat.TabIndex = 11;
			this.btnKapat.TBX = 0f;
			this.btnKapat.TBY = 9f;
			this.btnKapat.Text = "";
			this.btnKapat.THBText = "";
			this.btnKapat.ThumbnailColor = "#21A2CE";
			this.btnKapat.ThumbnailSize = 0;
			this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
			// 
			// btnYeni
			// 
			this.btnYeni.BackColor = System.Drawing.Color.DarkBlue;
			this.btnYeni.BGColor = "#0000FF";
			this.btnYeni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.btnYeni.FontColor = "#000000";
			this.btnYeni.Image = null;
			this.btnYeni.IsThumbnail = false;
			this.btnYeni.Location = new System.Drawing.Point(4, 530);
			this.btnYeni.Name = "btnYeni";
			this.btnYeni.Radius = 1f;
			this.btnYeni.Size = new System.Drawing.Size(101, 48);
			this.btnYeni.TabIndex = 9;
			this.btnYeni.TBX = 0f;
			this.btnYeni.TBY = 0f;
			this.btnYeni.Text = "";
			this.btnYeni.THBText = "";
			this.btnYeni.ThumbnailColor = "#21A2CE";
			this.btnYeni.ThumbnailSize = 0;
			this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
			// 
			// btnDuzenle
			// 
			this.btnDuzenle.BackColor = System.Drawing.Color.DarkBlue;
			this.btnDuzenle.BGColor = "#0000FF";
			this.btnDuzenle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.btnDuzenle.FontColor = "#000000";
			this.btnDuzenle.Image = null;
			this.btnDuzenle.IsThumbnail = false;
			this.btnDuzenle.Location = new System.Drawing.Point(111, 530);
			this.btnDuzenle.Name = "btnDuzenle";
			this.btnDuzenle.Radius = 1f;
			this.btnDuzenle.Size = new System.Drawing.Size(101, 48);
			this.btnDuzenle.TabIndex = 8;
			this.btnDuzenle.TBX = 0f;
			this.btnDuzenle.TBY = 0f;
			this.btnDuzenle.Text = "";
			this.btnDuzenle.THBText = "";
			this.btnDuzenle.ThumbnailColor = "#21A2CE";
			this.btnDuzenle.ThumbnailSize = 0;
			this.btnDuzenle.Click += new System.EventHandler(this.btnDuzenle_Click);
			// 
			// grdFisBaslik
			// 
			this.grdFisBaslik.BackgroundColor = System.Drawing.Color.White;
			this.grdFisBaslik.CaptionFont = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.grdFisBaslik.DataMember = "";
			this.grdFisBaslik.Dock = System.Windows.Forms.DockStyle.Top;
			this.grdFisBaslik.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.grdFisBaslik.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdFisBaslik.Location = new System.Drawing.Point(0, 34);
			this.grdFisBaslik.Name = "grdFisBaslik";
			this.grdFisBaslik.RowHeadersVisible = false;
			this.grdFisBaslik.Size = new System.Drawing.Size(800, 490);
			this.grdFisBaslik.TabIndex = 7;
			// 
			// pnlFisBaslik
			// 
			this.pnlFisBaslik.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.pnlFisBaslik.Controls.Add(this.cmbDepo);
			this.pnlFisBaslik.Controls.Add(this.lblDepo);
			this.pnlFisBaslik.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlFisBaslik.Location = new System.Drawing.Point(0, 0);
			this.pnlFisBaslik.Name = "pnlFisBaslik";
			this.pnlFisBaslik.Size = new System.Drawing.Size(800, 34);
			this.pnlFisBaslik.TabIndex = 12;
			// 
			// cmbDepo
			// 
			this.cmbDepo.Location = new System.Drawing.Point(143, 6);
			this.cmbDepo.Name = "cmbDepo";
			this.cmbDepo.Size = new System.Drawing.Size(139, 21);
			this.cmbDepo.TabIndex = 3;
			this.cmbDepo.SelectedValueChanged += new System.EventHandler(this.cmbDepo_SelectedValueChanged);
			// 
			// lblDepo
			// 
			this.lblDepo.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Bold);
			this.lblDepo.Location = new System.Drawing.Point(1, 7);
			this.lblDepo.Name = "lblDepo";
			this.lblDepo.Size = new System.Drawing.Size(136, 18);
			this.lblDepo.TabIndex = 4;
			this.lblDepo.Text = "DEPO";
			// 
			// lblTekCalis
			// 
			this.lblTekCalis.Font = new System.Drawing.Font("Tahoma", 8f);
			this.lblTekCalis.Location = new System.Drawing.Point(202, 17);
			this.lblTekCalis.Name = "lblTekCalis";
			this.lblTekCalis.Size = new System.Drawing.Size(28, 17);
			this.lblTekCalis.TabIndex = 31;
			this.lblTekCalis.Text = "TEK";
			// 
			// txtAdet
			// 
			this.txtAdet.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.txtAdet.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.txtAdet.Location = new System.Drawing.Point(342, 34);
			this.txtAdet.Name = "txtAdet";
			this.txtAdet.Size = new System.Drawing.Size(98, 26);
			this.txtAdet.TabIndex = 13;
			this.txtAdet.Text = "1";
			this.txtAdet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// chkTekCalis
			// 
			this.chkTekCalis.Checked = true;
			this.chkTekCalis.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkTekCalis.Location = new System.Drawing.Point(208, 36);
			this.chkTekCalis.Name = "chkTekCalis";
			this.chkTekCalis.Size = new System.Drawing.Size(22, 20);
			this.chkTekCalis.TabIndex = 8;
			// 
			// pnlStokSec
			// 
			this.pnlStokSec.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.pnlStokSec.Controls.Add(this.btnTusTakimi);
			this.pnlStokSec.Controls.Add(this.btnStokAra);
			this.pnlStokSec.Controls.Add(this.lblAdet);
			this.pnlStokSec.Controls.Add(this.txtAdet);
			this.pnlStokSec.Controls.Add(this.lblTekCalis);
			this.pnlStokSec.Controls.Add(this.chkTekCalis);
			this.pnlStokSec.Controls.Add(this.lblMiktar);
			this.pnlStokSec.Controls.Add(this.txtStokMiktar);
			this.pnlStokSec.Controls.Add(this.lblStokAdi);
			this.pnlStokSec.Controls.Add(this.lblStokKodu);
			this.pnlStokSec.Controls.Add(this.txtStokKod);
			this.pnlStokSec.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlStokSec.Location = new System.Drawing.Point(0, 0);
			this.pnlStokSec.Name = "pnlStokSec";
			this.pnlStokSec.Size = new System.Drawing.Size(800, 70);
			this.pnlStokSec.TabIndex = 7;
			// 
			// btnTusTakimi
			// 
			this.btnTusTakimi.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.btnTusTakimi.BGColor = "#0000FF";
			this.btnTusTakimi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.btnTusTakimi.FontColor = "#000000";
			this.btnTusTakimi.Image = null;
			this.btnTusTakimi.IsThumbnail = true;
			this.btnTusTakimi.Location = new System.Drawing.Point(155, 0);
			this.btnTusTakimi.Name = "btnTusTakimi";
			this.btnTusTakimi.Radius = 1f;
			this.btnTusTakimi.Size = new System.Drawing.Size(46, 31);
			this.btnTusTakimi.TabIndex = 28;
			this.btnTusTakimi.TBX = 0f;
			this.btnTusTakimi.TBY = 0f;
			this.btnTusTakimi.THBText = "";
			this.btnTusTakimi.ThumbnailColor = "#21A2CE";
			this.btnTusTakimi.ThumbnailSize = 45;
			this.btnTusTakimi.Click += new System.EventHandler(this.btnTusTakimi_Click);
			// 
			// lblMiktar
			// 
			this.lblMiktar.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
			this.lblMiktar.Location = new System.Drawing.Point(236, 8);
			this.lblMiktar.Name = "lblMiktar";
			this.lblMiktar.Size = new System.Drawing.Size(46, 14);
			this.lblMiktar.TabIndex = 32;
			this.lblMiktar.Text = "MİKTAR";
			// 
			// txtStokMiktar
			// 
			this.txtStokMiktar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.txtStokMiktar.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.txtStokMiktar.Location = new System.Drawing.Point(236, 34);
			this.txtStokMiktar.Name = "txtStokMiktar";
			this.txtStokMiktar.Size = new System.Drawing.Size(83, 26);
			this.txtStokMiktar.TabIndex = 5;
			this.txtStokMiktar.Text = "1";
			this.txtStokMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtStokMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokMiktar_KeyDown);
			this.txtStokMiktar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtStokMiktar_KeyUp);
			// 
			// lblStokAdi
			// 
			this.lblStokAdi.Font = new System.Drawing.Font("Tahoma", 8f);
			this.lblStokAdi.ForeColor = System.Drawing.Color.Red;
			this.lblStokAdi.Location = new System.Drawing.Point(386, 36);
			this.lblStokAdi.Name = "lblStokAdi";
			this.lblStokAdi.Size = new System.Drawing.Size(229, 14);
			this.lblStokAdi.TabIndex = 33;
			// 
			// lblStokKodu
			// 
			this.lblStokKodu.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
			this.lblStokKodu.Location = new System.Drawing.Point(3, 11);
			this.lblStokKodu.Name = "lblStokKodu";
			this.lblStokKodu.Size = new System.Drawing.Size(52, 14);
			this.lblStokKodu.TabIndex = 34;
			this.lblStokKodu.Text = "ÜRÜN KODU";
			// 
			// txtStokKod
			// 
			this.txtStokKod.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.txtStokKod.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.txtStokKod.Location = new System.Drawing.Point(5, 34);
			this.txtStokKod.Name = "txtStokKod";
			this.txtStokKod.Size = new System.Drawing.Size(162, 26);
			this.txtStokKod.TabIndex = 0;
			this.txtStokKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKod_KeyDown);
			// 
			// lblStokMiktar
			// 
			this.lblStokMiktar.ForeColor = System.Drawing.Color.DarkRed;
			this.lblStokMiktar.Location = new System.Drawing.Point(125, 3);
			this.lblStokMiktar.Name = "lblStokMiktar";
			this.lblStokMiktar.Size = new System.Drawing.Size(102, 14);
			this.lblStokMiktar.TabIndex = 0;
			this.lblStokMiktar.Text = "MİKTAR : ";
			this.lblStokMiktar.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// pnlAlt
			// 
			this.pnlAlt.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.pnlAlt.Controls.Add(this.lblStokMiktar);
			this.pnlAlt.Controls.Add(this.lblToplam);
			this.pnlAlt.Controls.Add(this.btnKaydet);
			this.pnlAlt.Controls.Add(this.btnIptal);
			this.pnlAlt.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlAlt.Location = new System.Drawing.Point(0, 514);
			this.pnlAlt.Name = "pnlAlt";
			this.pnlAlt.Size = new System.Drawing.Size(800, 336);
			this.pnlAlt.TabIndex = 0;
			// 
			// lblToplam
			// 
			this.lblToplam.ForeColor = System.Drawing.Color.DarkRed;
			this.lblToplam.Location = new System.Drawing.Point(2, 3);
			this.lblToplam.Name = "lblToplam";
			this.lblToplam.Size = new System.Drawing.Size(108, 14);
			this.lblToplam.TabIndex = 1;
			this.lblToplam.Text = "KALEM : ";
			// 
			// btnKaydet
			// 
			this.btnKaydet.BackColor = System.Drawing.Color.DarkBlue;
			this.btnKaydet.BGColor = "#0000FF";
			this.btnKaydet.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.btnKaydet.FontColor = "#000000";
			this.btnKaydet.Image = null;
			this.btnKaydet.IsThumbnail = false;
			this.btnKaydet.Location = new System.Drawing.Point(5, 20);
			this.btnKaydet.Name = "btnKaydet";
			this.btnKaydet.Radius = 1f;
			this.btnKaydet.Size = new System.Drawing.Size(100, 48);
			this.btnKaydet.TabIndex = 11;
			this.btnKaydet.TBX = 0f;
			this.btnKaydet.TBY = 0f;
			this.btnKaydet.Text = "";
			this.btnKaydet.THBText = "";
			this.btnKaydet.ThumbnailColor = "#21A2CE";
			this.btnKaydet.ThumbnailSize = 0;
			this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
			// 
			// btnIptal
			// 
			this.btnIptal.BackColor = System.Drawing.Color.DarkBlue;
			this.btnIptal.BGColor = "#0000FF";
			this.btnIptal.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.btnIptal.FontColor = "#000000";
			this.btnIptal.Image = null;
			this.btnIptal.IsThumbnail = false;
			this.btnIptal.Location = new System.Drawing.Point(697, 20);
			this.btnIptal.Name = "btnIptal";
			this.btnIptal.Radius = 1f;
			this.btnIptal.Size = new System.Drawing.Size(100, 48);
			this.btnIptal.TabIndex = 10;
			this.btnIptal.TBX = 0f;
			this.btnIptal.TBY = 0f;
			this.btnIptal.Text = "";
			this.btnIptal.THBText = "";
			this.btnIptal.ThumbnailColor = "#21A2CE";
			this.btnIptal.ThumbnailSize = 0;
			this.btnIptal.Click += new System.EventHandler(this.btnIptal_Click);
			// 
			// pnlFisDetay
			// 
			this.pnlFisDetay.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlFisDetay.Controls.Add(this.pnlAlt);
			this.pnlFisDetay.Controls.Add(this.grdFisDetay);
			this.pnlFisDetay.Controls.Add(this.pnlStokSec);
			this.pnlFisDetay.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlFisDetay.Location = new System.Drawing.Point(800, 0);
			this.pnlFisDetay.Name = "pnlFisDetay";
			this.pnlFisDetay.Size = new System.Drawing.Size(800, 583);
			this.pnlFisDetay.TabIndex = 1;
			this.pnlFisDetay.Visible = false;
			// 
			// grdFisDetay
			// 
			this.grdFisDetay.BackgroundColor = System.Drawing.Color.White;
			this.grdFisDetay.CaptionFont = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.grdFisDetay.DataMember = "";
			this.grdFisDetay.Dock = System.Windows.Forms.DockStyle.Top;
			this.grdFisDetay.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.grdFisDetay.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdFisDetay.Location = new System.Drawing.Point(0, 70);
			this.grdFisDetay.Name = "grdFisDetay";
			this.grdFisDetay.RowHeadersVisible = false;
			this.grdFisDetay.Size = new System.Drawing.Size(800, 444);
			this.grdFisDetay.TabIndex = 6;
			// 
			// pnlAnaForm
			// 
			this.pnlAnaForm.Controls.Add(this.pnlMenu);
			this.pnlAnaForm.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlAnaForm.Location = new System.Drawing.Point(0, 0);
			this.pnlAnaForm.Name = "pnlAnaForm";
			this.pnlAnaForm.Size = new System.Drawing.Size(800, 583);
			this.pnlAnaForm.TabIndex = 0;
			// 
			// frmTalepFisi
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.ControlBox = false;
			this.Controls.Add(this.pnlAnaForm);
			this.Controls.Add(this.pnlFisDetay);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.Name = "frmTalepFisi";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "xTalepFisi";
			this.Load += new System.EventHandler(this.frmTalepFisi_Load);
			this.pnlMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdFisBaslik)).EndInit();
			this.pnlFisBaslik.ResumeLayout(false);
			this.pnlStokSec.ResumeLayout(false);
			this.pnlStokSec.PerformLayout();
			this.pnlAlt.ResumeLayout(false);
			this.pnlFisDetay.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdFisDetay)).EndInit();
			this.pnlAnaForm.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
