/*
 * Builds a turnover-analysis window for one contractor: the constructors store the contractor and
 * call Konstruktor, which sets up query parameters, access-checked panels, the branch picker and a
 * year/month/day calendar tree whose root holds all-time totals. Choosing a calendar node sets
 * WybranaDataPocz/WybranaDataKon and, for any node above day level, rebuilds the export tables and
 * the turnover lists and chart for that range. Day nodes only scroll and highlight the matching
 * column, after making sure the prefix list shows the day's month. The export DataSets are
 * recreated on each such selection, so StworzTabeleExportowe must run before
 * WypelnijTabeleExportowe adds columns to them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Kontrahenci.AnalizaObrotow;
using SelroTro.Kontrahenci.AnalizaObrotow.Models;
using SelroTro.Kontrahenci.AnalizaObrotow.Services;
using SelroTro.Kontrahenci.Extensions;
using SelroTro.MotoDB.Kontrahent.Models;
using SelroTro.Komponenty;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace SelroTro.Kontrahenci
{
	public partial class FmAnalizy : Form
	{
		private IAnalizaKontrahentaRepository analizaKontrahentaRepository;

		private CLKontrahent Kontrahent;

		private CLKomunikaty Teksty;

		private CLAkcja anWierzytelnosci;

		private CLAkcja anZamownienia;

		private CLAkcja anWZ;

		private CLAkcja anMarza;

		private DateTime WybranaDataPocz;

		private DateTime WybranaDataKon;

		private DateTime DataMin;

		private DataTable TabWierzytelnosci;

		private DataTable TabRezerwacje;

		private DataTable TabWZ;

		private Dictionary<string, int> FilieKontrahenta;

		private DataSet dsExportObroty;

		private DataSet dsExportWierzytelnosci;

		private DataSet dsExportZamowienia;

		private DataTable dtExportSuma;

		private DataTable dtExportPrefiks;

		private DataTable dtExportNaglowek;

		private DataTable dtExportWierzytelnosci;

		private DataTable dtExportWZ;

		private DataTable dtExportRezerwacje;

		private KontrahentFilie[] KontrahentFilie;

		/// <summary>
		/// Query parameters shared by every turnover calculation: contractor id, turnover source
		/// and the service-margin flag are set in Konstruktor and read by WypelnijTabeleDat.
		/// </summary>
		private ObrotySumaKontrahentParams param;

		private IContainer components;

		private kLinia kLinia4;

		private Label label22;

		private Label edWierzPrzeterminowane;

		private ContainerListView cLVKalendarz;

		private ContainerListViewColumnHeader containerListViewColumnHeader14;

		private ContainerListViewColumnHeader containerListViewColumnHeader15;

		private ContainerListViewColumnHeader containerListViewColumnHeader16;

		private ContainerListViewColumnHeader containerListViewColumnHeader17;

		private ContainerListViewColumnHeader containerListViewColumnHeader18;

		private ContainerListViewColumnHeader containerListViewColumnHeader20;

		private GroupBox groupBox4;

		private kLinia kLinia3;

		private Label label2;

		private Label lb;

		private TextBox edPrefiks;

		private GroupBox groupBox5;

		private HScrollBar hScrollPrefiksy;

		private ContainerListView cLVPrefiksy;

		private GroupBox gBObsPrefiksow;

		private RadioButton rBPrefiksMarzaP;

		private RadioButton rBPrefiksObrot;

		private RadioButton rBPrefiksMarza;

		private RadioButton rBPrefiksIlosc;

		private Label label5;

		private Label label1;

		private GroupBox groupBox3;

		private Label label19;

		private Label edWierzBlok;

		private Label label3;

		private TabPage tPWierzytelnosci;

		private Label label20;

		private Label edWierzWart;

		private GroupBox groupBox6;

		private RadioButton rBWykresPrefKon;

		private RadioButton rBWykresKalendarz;

		private Button btWZSzczegoly;

		private Label edWartWZR;

		private Label edWartWZF;

		private Label edWartWZG;

		private ToolStrip toolStrip1;

		private ToolStripLabel toolStripLabel1;

		private ToolStripDropDownButton tsbFilie;

		private GroupBox gbWZ;

		private Label label26;

		private Label edWartWZ;

		private Label label25;

		private Label edWalutaZam1;

		private Label edWartWZP;

		private Label label23;

		private Label edWalutaZam2;

		private Label label10;

		private Label edWalutaZam4;

		private Label edWalutaZam3;

		private Label edWalutaZam5;

		private Label label24;

		private Label label13;

		private Label edWalutaZam6;

		private TabPage tPZamowienia;

		private GroupBox gbRezerwacje;

		private Button btRezerwacjeSzczegoly;

		private Label edWartDep;

		private TabControl tCDokumenty;

		private ContainerListViewColumnHeader containerListViewColumnHeader10;

		private ContainerListViewColumnHeader containerListViewColumnHeader13;

		private ContainerListViewColumnHeader containerListViewColumnHeader6;

		private ContainerListViewColumnHeader containerListViewColumnHeader7;

		private ContainerListViewColumnHeader containerListViewColumnHeader8;

		private ContainerListViewColumnHeader containerListViewColumnHeader9;

		private ContainerListViewColumnHeader containerListViewColumnHeader3;

		private ContainerListViewColumnHeader containerListViewColumnHeader2;

		private ContainerListViewColumnHeader containerListViewColumnHeader4;

		private ContainerListViewColumnHeader containerListViewColumnHeader1;

		private ContainerListViewColumnHeader containerListViewColumnHeader5;

		private ContainerListViewColumnHeader containerListViewColumnHeader11;

		private ContainerListViewColumnHeader containerListViewColumnHeader12;

		private GroupBox groupBox2;

		private Button btWierzytelnosciSzczegoly;

		private ZedGraphControl zGrObroty;

		private kLinia kLinia5;

		private kLinia kLinia6;

		private CheckBox chbUkryjZerowe;

		private ToolStripSeparator toolStripSeparator1;

		private kLinia kLinia7;

		private Label label4;

		private GroupBox gBWierzytelnosci;

		private Label label6;

		private Label edWierzKorekty;

		private Label label7;

		private TabControl tcData;

		private TabPage pageOkres;

		private Label lblDataDo;

		private Label lblDataOd;

		private DateTimePicker edDataOd;

		private DateTimePicker edDataDo;

		private Button btPrzeliczZakresDat;

		private TabPage pageKalendarz;

		private ComboBox cbOkresTyp;

		private GroupBox groupbox;

		private ContainerListView clvOkresy;

		/// <summary>
		/// Keyed arrays of decimals; it starts empty and is not filled by the code in this file.
		/// </summary>
		private Dictionary<string, decimal[]> slDane = new Dictionary<string, decimal[]>();

		private CheckBox chbWykres;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem cmiPokazArt;

		private ToolStripSeparator toolStripMenuItem1;

		private ToolStripMenuItem cmiUkryjZerowe;

		private ToolStripSeparator toolStripMenuItem2;

		private ToolStripMenuItem cmiObrot;

		private ToolStripMenuItem cmiIlosc;

		private ToolStripMenuItem cmiMarza;

		private ToolStripMenuItem cmiMarzaP;

		private SplitContainer splitContainer1;

		private SplitContainer splitContainer2;

		private Label edWal4;

		private Label edWierzKorektyWal;

		private Label edWierzBlokWal;

		private Label edWal3;

		private Label edWal2;

		private Label edWierzPrzeterminowaneWal;

		private Label edWal1;

		private Label edWierzWartWal;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripLabel lbRodzajObrotu;

		private ToolStripComboBox cbRodzajObrotu;

		private NumericUpDown edOkres;

		private ContainerListViewColumnHeader containerListViewColumnHeader19;

		private ContainerListViewColumnHeader containerListViewColumnHeader21;

		private ContainerListViewColumnHeader containerListViewColumnHeader22;

		private ContainerListViewColumnHeader containerListViewColumnHeader23;

		private ContainerListViewColumnHeader containerListViewColumnHeader24;

		private ContainerListViewColumnHeader containerListViewColumnHeader25;

		private ContainerListViewColumnHeader containerListViewColumnHeader26;

		private ContainerListViewColumnHeader containerListViewColumnHeader27;

		private Label label12;

		private ContextMenuStrip contextMenuStrip2;

		private ToolStripMenuItem cmiDokumenty;

		private ToolStripSplitButton btEksport;

		private ToolStripMenuItem cmiKonfKolumn;

		private CheckBox chbUwzglednijMarzeZaUslugi;

		/// <summary>
		/// Shared setup for both constructors; Kontrahent must already hold the contractor, because
		/// its Kontr_id is read before the record is reloaded further down.
		/// </summary>
		public void Konstruktor()
		{
			InitializeComponent();
			// The check box lies over the tool strip: its window is put on top again once created (Mono stacks it under).
			Load += (s, e) => { chbUwzglednijMarzeZaUslugi.SendToBack(); chbUwzglednijMarzeZaUslugi.BringToFront(); };
			Teksty = new CLKomunikaty();
			param = new ObrotySumaKontrahentParams();
			param.SetKontr(Kontrahent.Kontr_id);
			param.UwzglednijMarzeZaUslugi = chbUwzglednijMarzeZaUslugi?.Checked ?? false;
			analizaKontrahentaRepository = new AnalizaKontrahentaRepo();
			FilieKontrahenta = new Dictionary<string, int>();
			// Earliest document date; it is the first year of the calendar tree and the start of
			// the all-time range.
			DataMin = analizaKontrahentaRepository.ZwrocMinDateDokumentow();
			anWierzytelnosci = new CLAkcja("KPX");
			anMarza = new CLAkcja("PRC");
			anZamownienia = new CLAkcja("DDP");
			anWZ = new CLAkcja("WZP");
			// The index is set before the handler is attached, so this first assignment does not
			// trigger a recalculation; the turnover type it shows is stored by hand.
			cbRodzajObrotu.SelectedIndex = 1;
			param.RodzajObrotu = AnalizaObrotowKontrahentaZrodlo.Faktura;
			cbRodzajObrotu.SelectedIndexChanged += cbRodzajObrotu_SelectedIndexChanged;
			lbRodzajObrotu.Visible = false;
			cbRodzajObrotu.Visible = false;
			// In a terminal-server session the chart starts switched off; otherwise it starts on.
			if (SystemInformation.TerminalServerSession)
			{
				chbWykres.Checked = false;
			}
			else
			{
				chbWykres.Checked = true;
			}
			// Replaces the passed object with a freshly loaded record for the same id, so the
			// name, NIP, country and currency used below come from that load.
			Kontrahent = CLKontrahent.ZaladujKontrahenta(Kontrahent.Kontr_id);
			// Branches are looked up by NIP, or by the contractor id as text when the NIP is an
			// empty string.
			KontrahentFilie = CLKontrahent.WszystkieFilie((!(Kontrahent.Nip == "")) ? Kontrahent.Nip : Kontrahent.Kontr_id.ToString());
			Text = Teksty.ZwrocTekst(386).Replace("{0}", Kontrahent.Skrot);
			// Must follow the branch lookup above, since it fills the picker from KontrahentFilie.
			PobierzFilieKontrahenta();
			// Builds the calendar tree from DataMin and param, both set above.
			WypelnijTabeleDat();
			if (anWierzytelnosci.Enabled)
			{
				WyswietlWierzytelnosci();
			}
			gBWierzytelnosci.Visible = anWierzytelnosci.Enabled;
			gbWZ.Visible = anWZ.Enabled;
			gbRezerwacje.Visible = anZamownienia.Enabled;
			// Non-short-circuit OR of two flags; the orders section loads when either the WZ or
			// the orders action is enabled.
			if (anWZ.Enabled | anZamownienia.Enabled)
			{
				WyswietlZamowienia();
			}
			// PokazUkryjMarze runs for every user profile number except 85.
			if (CLUzytkownik.Uzytkownik.NrProfilu != 85)
			{
				PokazUkryjMarze();
			}
			ZmienNetttoBrutto();
			cbOkresTyp.SelectedIndex = 1;
			cbRodzajObrotu.Visible = false;
			lbRodzajObrotu.Visible = false;
			// All six order-currency labels show the name at the contractor's currency number in
			// the list from Waluty.
			edWalutaZam1.Text = Waluty.ZwrocNazwyWalut()[Kontrahent.Nr_waluty];
			edWalutaZam2.Text = Waluty.ZwrocNazwyWalut()[Kontrahent.Nr_waluty];
			edWalutaZam3.Text = Waluty.ZwrocNazwyWalut()[Kontrahent.Nr_waluty];
			edWalutaZam4.Text = Waluty.ZwrocNazwyWalut()[Kontrahent.Nr_waluty];
			edWalutaZam5.Text = Waluty.ZwrocNazwyWalut()[Kontrahent.Nr_waluty];
			edWalutaZam6.Text = Waluty.ZwrocNazwyWalut()[Kontrahent.Nr_waluty];
			lblDataOd.Text = Teksty.ZwrocTekst(967);
			lblDataDo.Text = Teksty.ZwrocTekst(968);
		}

		public FmAnalizy(CLKontrahent _kontrahent)
		{
			Kontrahent = _kontrahent;
			Konstruktor();
		}

		public FmAnalizy(CLKontrahent _kontrahent, string Rok, string Mies, string Dzien, int RodzajObrotow)
		{
			Kontrahent = _kontrahent;
			Konstruktor();
			// This has to run after Konstruktor, which builds the calendar tree it searches. The
			// turnover type is set first: its change handler, attached by then, rebuilds the tree
			// and would drop the node selected here.
			cbRodzajObrotu.SelectedIndex = RodzajObrotow;
			UstawKalendarz(Rok, Mies, Dzien);
		}

		/// <summary>
		/// Selects the deepest node matching the given year, then month, then day under the root; a
		/// month or day that matches nothing leaves the last matched ancestor selected, and matched
		/// ancestors are expanded. The month must equal the text the tree shows, which
		/// WypelnijTabeleDat takes from ((Month)i).ToString(), and the day is unpadded, as in "5".
		/// </summary>
		private void UstawKalendarz(string Rok, string miesiac, string dzien)
		{
			ContainerListViewItem containerListViewItem = null;
			foreach (ContainerListViewItem item in cLVKalendarz.Items[0].Items)
			{
				if (item.Level == 2 && item.Text == Rok)
				{
					containerListViewItem = item;
					foreach (ContainerListViewItem item2 in item.Items)
					{
						if (item2.Level == 3 && item2.Text == miesiac)
						{
							item.Expand();
							containerListViewItem = item2;
							foreach (ContainerListViewItem item3 in item2.Items)
							{
								if (item3.Level == 4 && item3.Text == dzien)
								{
									item2.Expand();
									containerListViewItem = item3;
								}
							}
						}
					}
				}
			}
			cLVKalendarz.SetItemSelected(containerListViewItem, select: true, replaceCurrent: true, scrollIntoView: true);
		}

		/// <summary>
		/// Fills the branch drop-down; when the NIP fails SprawdzNip for a contractor whose country
		/// is "Polska", or the NIP is "-", the button just shows the contractor's short name with
		/// no list.
		/// </summary>
		private void PobierzFilieKontrahenta()
		{
			tsbFilie.DropDownItems.Clear();
			tsbFilie.ShowDropDownArrow = false;
			if ((!SprawdzNip(Kontrahent.Nip) && Kontrahent.Panstwo == "Polska") || Kontrahent.Nip == "-")
			{
				tsbFilie.Text = Kontrahent.Skrot;
				return;
			}
			KontrahentFilie[] kontrahentFilie = KontrahentFilie;
			foreach (KontrahentFilie kontrahentFilie2 in kontrahentFilie)
			{
				// Dictionary.Add throws on a repeated key, so two branches with the same short
				// name would stop this loop.
				FilieKontrahenta.Add(kontrahentFilie2.Skrot, kontrahentFilie2.ID);
				tsbFilie.DropDownItems.Add(kontrahentFilie2.Skrot);
			}
			// With at least two branches a separator and a "Wszystkie" entry are appended;
			// ZwrocOpisKontrahenta looks for that text.
			if (tsbFilie.DropDownItems.Count > 1)
			{
				tsbFilie.DropDownItems.Add("-");
				tsbFilie.DropDownItems.Add("Wszystkie");
				tsbFilie.ShowDropDownArrow = true;
			}
			if (tsbFilie.DropDownItems.Count != 0)
			{
				tsbFilie.Text = Kontrahent.Skrot;
			}
		}

		/// <summary>
		/// Checks a ten-digit number: dashes and other non-digits are ignored, an empty string
		/// passes, and any digit count other than 10 fails. The first nine digits are multiplied by
		/// the weights below, and the sum modulo 11 must equal the tenth digit. Example:
		/// 123-456-32-18 gives 6+10+21+8+15+24+15+12+7 = 118, 118 % 11 = 8, which equals the last
		/// digit, so it passes. A remainder of 10 can never equal one digit and always fails.
		/// </summary>
		private bool SprawdzNip(string NIPStr)
		{
			int[] array = new int[9]
			{
				6,
				5,
				7,
				2,
				3,
				4,
				5,
				6,
				7
			};
			int[] array2 = new int[13];
			int num = 0;
			int num2 = 0;
			if (NIPStr.Length == 0)
			{
				return true;
			}
			NIPStr = NIPStr.Replace("-", string.Empty);
			string text = NIPStr;
			foreach (char c in text)
			{
				int num3;
				if (int.TryParse(c.ToString(), out num3))
				{
					// Digits past the thirteenth are counted but not stored; the count check below
					// rejects them anyway.
					if (num < array2.Length)
					{
						array2[num] = num3;
					}
					num++;
				}
			}
			if (num != 10)
			{
				return false;
			}
			for (int j = 0; j <= 8; j++)
			{
				num2 += array2[j] * array[j];
			}
			if (array2[9] == num2 % 11)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Rebuilds the tree: level 1 is the "Ogółem" root with totals from DataMin to now, level 2
		/// the years, level 3 the months and level 4 the days, each Tag holding the node's first
		/// date.
		/// </summary>
		private void WypelnijTabeleDat()
		{
			cLVKalendarz.Items.Clear();
			ContainerListViewItem containerListViewItem = new ContainerListViewItem();
			ContainerListViewItem containerListViewItem2 = new ContainerListViewItem();
			ContainerListViewItem containerListViewItem3 = new ContainerListViewItem();
			new List<ContainerListViewItem>();
			ContainerListViewSubItem containerListViewSubItem;
			ContainerListViewItem containerListViewItem4 = new ContainerListViewItem("Ogółem");
			containerListViewItem4.Font = new Font("Arial", 10f, FontStyle.Bold);
			OborotySumaService oborotySumaService = new OborotySumaService(analizaKontrahentaRepository, new KalkulatroMarzy());
			ObrotyWartosc obrotyWartosc = oborotySumaService.ZwrocObrotySuma(param, DataMin, DateTime.Now);
			// Sub-items 1 to 4 hold net, gross, margin and margin percent; the amount format
			// groups integer digits in threes separated by spaces, with two decimals.
			containerListViewSubItem = new ContainerListViewSubItem(1);
			containerListViewSubItem.Text = obrotyWartosc.Netto.ToString("### ### ### ##0.00");
			containerListViewItem4.SubItems.Add(containerListViewSubItem);
			containerListViewSubItem = new ContainerListViewSubItem(2);
			containerListViewSubItem.Text = obrotyWartosc.Brutto.ToString("### ### ### ##0.00");
			containerListViewItem4.SubItems.Add(containerListViewSubItem);
			containerListViewSubItem = new ContainerListViewSubItem(3);
			containerListViewSubItem.Text = obrotyWartosc.Marza.ToString("### ### ### ##0.00");
			containerListViewItem4.SubItems.Add(containerListViewSubItem);
			containerListViewSubItem = new ContainerListViewSubItem(4);
			containerListViewSubItem.Text = obrotyWartosc.MarzaProc.ToString("##0.00");
			containerListViewItem4.SubItems.Add(containerListViewSubItem);
			cLVKalendarz.Items.Add(containerListViewItem4);
			int num = DataMin.Year;
			while (num <= DateTime.Now.Year)
			{
				containerListViewItem3 = new ContainerListViewItem(num.ToString());
				containerListViewItem3.Font = new Font("Arial", 10f, FontStyle.Regular);
				cLVKalendarz.Items[0].Items.Add(containerListViewItem3);
				containerListViewItem3.Tag = new DateTime(num, 1, 1);
				for (int i = 1; i <= 12; i++)
				{
					DateTime dateTime = new DateTime(num, i, 1);
					// Stops at the first month starting at or after now, so the current month is
					// included. Example: on 15 March the year gets January to March.
					if (dateTime >= DateTime.Now)
					{
						break;
					}
					containerListViewItem2 = new ContainerListViewItem(((Month)i).ToString());
					containerListViewItem2.Font = new Font("Arial", 9f, FontStyle.Regular);
					containerListViewItem2.Tag = dateTime;
					// Appends to the year node added last, which is the one built in this pass.
					cLVKalendarz.Items[0].Items[cLVKalendarz.Items[0].Items.Count - 1].Items.Add(containerListViewItem2);
					for (int j = 1; j <= DateTime.DaysInMonth(num, i); j++)
					{
						DateTime dateTime2 = new DateTime(num, i, j);
						// Days stop before today, so on 15 March the March node holds days 1 to 14
						// and on the 1st it is empty.
						if (dateTime2 >= DateTime.Now.Date)
						{
							break;
						}
						containerListViewItem = new ContainerListViewItem(j.ToString());
						// Days that CLOgolne.DzienWolny reports as free are drawn brown in a
						// smaller font.
						if (CLOgolne.DzienWolny(dateTime2, false))
						{
							containerListViewItem.ForeColor = Color.Brown;
							containerListViewItem.Font = new Font("Arial", 7.5f, FontStyle.Regular);
						}
						containerListViewItem.Tag = dateTime2;
						cLVKalendarz.Items[0].Items[cLVKalendarz.Items[0].Items.Count - 1].Items[cLVKalendarz.Items[0].Items[cLVKalendarz.Items[0].Items.Count - 1].Items.Count - 1].Items.Add(containerListViewItem);
					}
				}
				num++;
			}
			cLVKalendarz.Items[0].Expanded = true;
		}

		/// <summary>
		/// Expanding a node selects it, which runs cLVKalendarz_SelectedItemsChanged and
		/// recalculates for that node.
		/// </summary>
		private void cLVKalendarz_ItemExpanded(object sender, ContainerListViewEventArgs e)
		{
			e.Item.Selected = true;
		}

		/// <summary>
		/// Maps the selected node to a date range by its level and, except for day nodes, rebuilds
		/// all tables, lists and the chart for it.
		/// </summary>
		private void cLVKalendarz_SelectedItemsChanged(object sender, EventArgs e)
		{
			if (cLVKalendarz.SelectedItems.Count == 0)
			{
				return;
			}
			ContainerListViewItem containerListViewItem = cLVKalendarz.SelectedItems[0];
			ContainerListViewItem parentItem = containerListViewItem.ParentItem;
			ContainerListViewItem parentItem2 = parentItem?.ParentItem;
			switch (containerListViewItem.Level)
			{
			case 1:
				lb.Text = containerListViewItem.Text;
				WybranaDataPocz = DataMin;
				WybranaDataKon = DateTime.Now;
				break;
			case 2:
				lb.Text = containerListViewItem.Text + " r.";
				WybranaDataPocz = new DateTime(int.Parse(containerListViewItem.Text), 1, 1);
				WybranaDataKon = WybranaDataPocz.GetLastDayOfYear();
				break;
			case 3:
				lb.Text = containerListViewItem.Text + " " + parentItem.Text;
				// The month number is the node's position among its year's children plus one,
				// which holds because WypelnijTabeleDat adds months in order from January with
				// none skipped.
				WybranaDataPocz = new DateTime(int.Parse(parentItem.Text), parentItem.Items.IndexOf(containerListViewItem) + 1, 1);
				WybranaDataKon = WybranaDataPocz.GetLastDayOfMonth();
				break;
			case 4:
				lb.Text = containerListViewItem.Text + " " + parentItem.Text + " " + parentItem2.Text;
				WybranaDataPocz = new DateTime(int.Parse(parentItem2.Text), parentItem2.Items.IndexOf(parentItem) + 1, 1);
				WybranaDataKon = WybranaDataPocz.GetLastDayOfMonth();
                break;
			}
			// Day nodes do not recalculate; they scroll the prefix list to the day's column and
			// return. Example: day 10 with Maximum 31 gives Value 9; day 28 gives 31 - 9 = 22; a
			// Maximum below 9 gives 0.
			if (cLVKalendarz.SelectedItems[0].Level == 4)
			{
				int num = Convert.ToInt32(cLVKalendarz.SelectedItems[0].Text);
				if (num < hScrollPrefiksy.Maximum - 7)
				{
					hScrollPrefiksy.Value = num - 1;
				}
				else if (hScrollPrefiksy.Maximum - 9 < 0)
				{
					hScrollPrefiksy.Value = 0;
				}
				else
				{
					hScrollPrefiksy.Value = hScrollPrefiksy.Maximum - 9;
				}
				// When the prefix list is not tagged with this day's month, selecting the month
				// first runs this handler for the month and rebuilds its tables, then the day is
				// selected again.
				if (cLVPrefiksy.Tag != parentItem)
				{
					ContainerListViewItem containerListViewItem2 = cLVKalendarz.SelectedItems[0];
					cLVKalendarz.SelectedItems[0].ParentItem.Selected = true;
					containerListViewItem2.Selected = true;
				}
				// Column index equals the day number because column 0 of the prefix list holds the
				// row labels.
				cLVPrefiksy.Columns[num].Hovered = true;
				return;
			}
			// Order matters: the export tables are recreated before they are filled, and the
			// prefix table is built before turnover is written into it.
			StworzTabeleExportowe();
			StworzTabelePrefiks();
			WypelnijTabeleExportowe();
			WypelnijObrotyKalendarz(cLVKalendarz.SelectedItems[0]);
			WypelnijObrotyPrefiksy();
			if (rBWykresKalendarz.Checked)
			{
				zedGr(cLVKalendarz.SelectedItems[0].Items);
			}
		}

		/// <summary>
		/// Recreates the three export DataSets from scratch on each call, naming them after the
		/// current branch choice; each table's Prefix marks its role as header, turnover, sum or
		/// sales.
		/// </summary>
		private void StworzTabeleExportowe()
		{
			dsExportObroty = new DataSet("Obroty kontrahenta " + ZwrocOpisKontrahenta());
			dtExportNaglowek = new DataTable();
			dtExportNaglowek.Prefix = TypDanychExport.Naglowek.ToString();
			dtExportNaglowek.Columns.Add();
			dtExportNaglowek.Columns.Add();
			dsExportObroty.Tables.Add(dtExportNaglowek);
			dtExportPrefiks = new DataTable();
			dtExportPrefiks.Prefix = TypDanychExport.Obroty.ToString();
			dtExportSuma = new DataTable();
			dtExportSuma.Prefix = TypDanychExport.Suma.ToString();
			dsExportObroty.Tables.Add(dtExportPrefiks);
			dsExportObroty.Tables.Add(dtExportSuma);
			dsExportWierzytelnosci = new DataSet("Wierzytelności kontrahenta " + ZwrocOpisKontrahenta());
			dtExportWierzytelnosci = new DataTable();
			dtExportWierzytelnosci.Prefix = TypDanychExport.Obroty.ToString();
			dsExportWierzytelnosci.Tables.Add(dtExportWierzytelnosci);
			dtExportWierzytelnosci.Columns.Add(" ");
			dtExportWierzytelnosci.Columns.Add("Wartość", typeof(decimal));
			dtExportWierzytelnosci.Columns.Add("Waluta");
			dsExportZamowienia = new DataSet("Zamówienia kontrahenta " + ZwrocOpisKontrahenta());
			dtExportWZ = new DataTable("Dokumenty WZ");
			dtExportWZ.Prefix = TypDanychExport.Sprzedaż.ToString();
			dtExportWZ.Columns.Add(" ");
			dtExportWZ.Columns.Add("Wartość", typeof(decimal));
			dtExportWZ.Columns.Add("Waluta");
			dtExportRezerwacje = new DataTable("Rezerwacje");
			dtExportRezerwacje.Prefix = TypDanychExport.Sprzedaż.ToString();
			dtExportRezerwacje.Columns.Add(" ");
			dtExportRezerwacje.Columns.Add("Wartość", typeof(decimal));
			dtExportRezerwacje.Columns.Add("Waluta");
			dsExportZamowienia.Tables.Add(dtExportWZ);
			dsExportZamowienia.Tables.Add(dtExportRezerwacje);
		}

		/// <summary>
		/// For "Wszystkie" this returns the short name of the branch whose Centrala is "T" plus the
		/// all-branches suffix; with no such branch FirstOrDefault gives null and only the suffix
		/// remains.
		/// </summary>
		private string ZwrocOpisKontrahenta()
		{
			if (tsbFilie.Text == "Wszystkie")
			{
				return KontrahentFilie.Where((KontrahentFilie w) => w.Centrala == "T").Select((KontrahentFilie s) => s.Skrot).FirstOrDefault() + "( Wszystkie filie )";
			}
			return tsbFilie.Text;
		}

		/// <summary>
		/// Adds columns to the tables made by StworzTabeleExportowe; on tables that already have
		/// them, DataTable would throw for the repeated column names, so the two must run as a
		/// pair.
		/// </summary>
		private void WypelnijTabeleExportowe()
		{
			dtExportSuma.Columns.Add(" ");
			FmKonfigKolumnAnalizy fmKonfigKolumnAnalizy = new FmKonfigKolumnAnalizy();
			string arg = "";
			string arg2 = "";
			// Dates come from the calendar selection on the calendar tab and from the two pickers
			// otherwise.
			if (tcData.SelectedTab == pageKalendarz)
			{
				arg = WybranaDataPocz.ToShortDateString();
				arg2 = WybranaDataKon.ToShortDateString();
			}
			else
			{
				arg = edDataOd.Value.ToShortDateString();
				arg2 = edDataDo.Value.ToShortDateString();
			}
			dtExportNaglowek.Rows.Add("Data od : ", arg);
			dtExportNaglowek.Rows.Add("Data do : ", arg2);
			// Column 0 becomes a text column in the turnover table only; every other column except
			// "Suma" gets up to three decimal columns (net, margin, margin percent) in both the
			// turnover and sum tables, as the column setup allows. Example: columns label, "1",
			// "2", "Suma" with all three visible give the turnover table a label plus six
			// decimals.
			foreach (ContainerListViewColumnHeader column in cLVPrefiksy.Columns)
			{
				if (!(column.Text == "Suma"))
				{
					if (column.Index != 0)
					{
						if (fmKonfigKolumnAnalizy.KolumnyObroty[0].Widocznosc)
						{
							dtExportPrefiks.Columns.Add(column.Text + " - netto PLN", typeof(decimal));
							dtExportSuma.Columns.Add(column.Text + " - netto PLN", typeof(decimal));
						}
						if (fmKonfigKolumnAnalizy.KolumnyObroty[1].Widocznosc)
						{
							dtExportPrefiks.Columns.Add(column.Text + " - marża PLN", typeof(decimal));
							dtExportSuma.Columns.Add(column.Text + " - marża PLN", typeof(decimal));
						}
						if (fmKonfigKolumnAnalizy.KolumnyObroty[2].Widocznosc)
						{
							dtExportPrefiks.Columns.Add(column.Text + " - marża %", typeof(decimal));
							dtExportSuma.Columns.Add(column.Text + " - marża %", typeof(decimal));
						}
					}
					else
					{
						dtExportPrefiks.Columns.Add(column.Text);
					}
				}
			}
		}
	}
}
