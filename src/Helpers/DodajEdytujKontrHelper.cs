/*
 * Supports the contractor discount grid: it snapshots the discount column to highlight later
 * edits, exports one column of the row tree to a semicolon CSV, imports such a file back, and
 * selects a profile in a combo box. Export and import name each row by its path of item texts
 * joined with '>', which SelectPosition rebuilds so file lines find their rows. Import updates
 * rows whose values differ, refreshes them on the grid and writes unmatched lines to a side file.
 * The snapshot is static and shared until Dispose clears it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using SelroTro.Komponenty.TreeList;
using SelroTro.Kontrahenci.Services;
using SelroTro.MotoDB.Utilities.ConnectionHandler;
using static SelroTro.ObiektyDanych.CLUzytkownik;
using SelroTro.Ogolne;
using SelroTro.Ogolne.Models;
using SelroTro.Zwrotnica;

namespace SelroTro.Kontrahenci.Helpers
{
    /// <summary>
    /// Static members are shared by every caller; their state lasts until Dispose or the next
    /// snapshot.
    /// </summary>
    public static class DodajEdytujKontrHelper
    {
        /// <summary>
        /// Profile whose values PreviousValues holds; null before any snapshot, empty after
        /// Dispose.
        /// </summary>
        public static string BackupedProfile { get; private set; } = null;

        /// <summary>
        /// Discount per row position from the last snapshot; for a repeated key, the first row seen
        /// wins.
        /// </summary>
        public static Dictionary<Tuple<int, int, int, int>, float> PreviousValues { get; private set; } = new Dictionary<Tuple<int, int, int, int>, float>();

        private static void SetNewBackupedProfile(string name)
        {
            BackupedProfile = name;
        }

        /// <summary>
        /// Colors a row Bisque when its text differs from the snapshot. Rows without a snapshot
        /// entry or with an equal value are untouched, and no color is reset here.
        /// </summary>
        internal static void ChangeBackgroundColorForDiscoutValue(ContainerListViewItem lvi, string text)
        {
            if (!PreviousValues.Any() || string.IsNullOrEmpty(text)) return;

            // Unparsable text leaves value at 0, so a snapshot of 5 with text 'abc' counts as
            // changed.
            float.TryParse(text, out var value);

            if (PreviousValues.ContainsKey((lvi.Tag as EditContractorDiscoutOnView).DiscoutGroupPosition))
            {
                var fromer = PreviousValues[(lvi.Tag as EditContractorDiscoutOnView).DiscoutGroupPosition];
                if (value != fromer)
                {
                    lvi.BackColor = Color.Bisque;
                }
            }
        }

        /// <summary>
        /// Afterwards ChangeBackgroundColorForDiscoutValue returns early because the snapshot is
        /// empty.
        /// </summary>
        public static void Dispose()
        {
            SetNewBackupedProfile(string.Empty);
            PreviousValues.Clear();
        }

        /// <summary>
        /// Clears the old snapshot first so another profile's values never mix in, then records
        /// every row's column 1 value and the profile name.
        /// </summary>
        internal static void CopyTreeViewForFutureComparison(ContainerListView clv, string profileName)
        {
            PreviousValues.Clear();
            foreach (var item in clv.Items)
            {
                EnterNextLevel((ContainerListViewItem)item);
            }

            SetNewBackupedProfile(profileName);
        }

        /// <summary>
        /// Top-level rows and rows with children use float.Parse and throw on non-numeric text or
        /// on a Tag that is not an EditContractorDiscoutOnView. Leaf rows use TryParse and are
        /// skipped when unparsable or tagged otherwise. Recursion covers any depth.
        /// </summary>
        static void EnterNextLevel(ContainerListViewItem item)
        {
            var itemGroup = item.Tag as EditContractorDiscoutOnView;
            if (!PreviousValues.ContainsKey(itemGroup.DiscoutGroupPosition))
            {
                PreviousValues.Add(itemGroup.DiscoutGroupPosition, float.Parse(item.SubItems[1].Text));
            }

            foreach (ContainerListViewItem subItem in item.Items)
            {
                if (subItem.Items != null && subItem.Items.Count > 0)
                {
                    EnterNextLevel(subItem);
                }
                else
                {
                    if (subItem.Tag is EditContractorDiscoutOnView subGroup && !PreviousValues.ContainsKey(subGroup.DiscoutGroupPosition) && float.TryParse(subItem.SubItems[1].Text, out var subValue))
                    {
                        PreviousValues.Add(subGroup.DiscoutGroupPosition, subValue);
                    }
                }
            }
        }

        /// <summary>
        /// Selects the item whose key equals contractorProfile. With no match the first item is
        /// chosen, and an empty combo throws on Items[0].
        /// </summary>
        public static void SetContractorProfileNo(ref System.Windows.Forms.ComboBox cb, int contractorProfile)
        {
            var index = GetIndexOfLookingItem(ref cb, contractorProfile);
            cb.SelectedItem = cb.Items[index];
        }

        /// <summary>
        /// Each item must be a KeyValuePair&lt;int, string&gt; or unboxing throws; returns the
        /// first matching index, or 0.
        /// </summary>
        private static int GetIndexOfLookingItem(ref System.Windows.Forms.ComboBox cb, int v)
        {
            var index = 0;
            for (int i = 0; i < cb.Items.Count; i++)
            {
                var pair = (KeyValuePair<int, string>)cb.Items[i];
                if (pair.Key == v)
                {
                    index = i;
                    break;
                }
            }

            return index;
        }
    }

    /// <summary>
    /// Moves one discount column between the grid and a CSV. After the header line, each line holds
    /// the row path, discount, control flag and minimal margin.
    /// </summary>
    internal static class ExportDataToFile
    {
        /// <summary>
        /// Asks for confirmation naming the column, then for a file; declining either dialog
        /// returns with no changes.
        /// </summary>
        public static void ImportFromFile(ref ContainerListView tvRabaty, int columnNo, CLKomunikaty teksty, IConnectionHandler conn)
        {
            var name = tvRabaty.Columns[columnNo].Text;
            var result = new List<string>();
            var fileFullName = string.Empty;
            if (teksty.Pytanie($"{teksty.ZwrocTekst(1415)}{name}") != System.Windows.Forms.DialogResult.Yes) return;
            using (var of = new System.Windows.Forms.OpenFileDialog())
            {
                of.Filter = "Pliki CSV (*.csv)|*.csv";
                of.RestoreDirectory = true;
                if (CLOgolne.SciezkaRaportow != "") of.InitialDirectory = CLOgolne.SciezkaRaportow;
                if (of.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                // The file is read here, outside the try below, so a read error reaches the caller
                // instead of the message box.
                result = GetRawDataFromFile(of);
                // The name is lower-cased so that the ".csv" replace in SaveFaultedRecords matches
                // whatever case the user typed; the folder keeps its case (it matters off Windows).
                fileFullName = Path.Combine(Path.GetDirectoryName(of.FileName), Path.GetFileName(of.FileName).ToLower());
            }

            var notFound = new List<string>();
            // Errors while matching, refreshing or writing the error file, including an empty
            // file, end the import with a message instead of propagating.
            try
            {
                var correctListToView = SetToGUIGrid(result, ref tvRabaty, ref notFound);
                SaveInExternalStorage(conn, correctListToView, tvRabaty);
                SaveNotFoundPositionAndShowInfo(teksty, fileFullName, notFound);
            }
            catch (Exception ex)
            {
                teksty.Informacja($"Wsytąpił błąd: {ex.Message}");
            }
        }

        /// <summary>
        /// Unmatched lines go to a side file whose path follows text 1417; with none, message 1418
        /// is shown.
        /// </summary>
        private static void SaveNotFoundPositionAndShowInfo(CLKomunikaty teksty, string fileName, List<string> notFound)
        {
            if (notFound.Any()) {
                string informationOfWichElementsDid = SaveFaultedRecords(fileName, notFound);
                teksty.Informacja(teksty.ZwrocTekst(1417) + ":\n" + informationOfWichElementsDid);
            }

            else
                teksty.Informacja(1418);
        }

        private static void SaveInExternalStorage(IConnectionHandler conn, List<EditContractorDiscoutOnView> positions, ContainerListView tvRabaty)
        {
            foreach (var position in positions)
                GridViewHelper.RefreshContractorEditDiscoutGridView(tvRabaty, position);
        }

        /// <summary>
        /// Overwrites any earlier error file beside the import: rabaty.csv gives rabaty_bledy.csv,
        /// which is returned for the message.
        /// </summary>
        private static string SaveFaultedRecords(string filename, List<string> notFound)
        {
            string filenameWithErrors = filename.Replace(".csv", "_bledy.csv");
            using (var sw = new StreamWriter(filenameWithErrors, false, System.Text.Encoding.Default))
                foreach (string line in notFound)
                    sw.WriteLine(line);

            return filenameWithErrors;
        }

        /// <summary>
        /// Skips the header in any letter case, so ExportToFile's output imports back. A
        /// header-only file gives an empty list, which SetToGUIGrid rejects.
        /// </summary>
        private static List<string> GetRawDataFromFile(System.Windows.Forms.OpenFileDialog of)
        {
            var result = new List<string>();
            using (var sr = new StreamReader(of.FileName, System.Text.Encoding.Default))
            {
                while (!sr.EndOfStream)
                {
                    var line = sr.ReadLine();
                    if (line.ToUpper() != "GRUPA RABATOWA;RABAT;KONTROLA;MARŻA MINIMALNA")
                        result.Add(line);
                }
            }
            return result;
        }

        /// <summary>
        /// Writes the header and one line per row, parents before children, into a file named after
        /// the column by default; cancelling writes nothing.
        /// </summary>
        public static void ExportToFile(ref ContainerListView tvRabaty, int columnNo)
        {
            string name = tvRabaty.Columns[columnNo].Text;

            using (System.Windows.Forms.SaveFileDialog sd = new System.Windows.Forms.SaveFileDialog())
            {
                sd.Filter = "Pliki CSV (*.csv)|*.csv";
                sd.RestoreDirectory = true;
                sd.FileName = name;
                if (CLOgolne.SciezkaRaportow != string.Empty)
                    sd.InitialDirectory = CLOgolne.SciezkaRaportow;

                if (sd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                var cells = GetValuesFromCells(tvRabaty, columnNo);
                SaveInChosenFile(sd, cells);
            }
        }

        private static void SaveInChosenFile(System.Windows.Forms.SaveFileDialog sd, List<string> cells)
        {
            // Passing false overwrites an existing file instead of appending.
            using (var sw = new StreamWriter(sd.FileName, false, System.Text.Encoding.UTF8))
            {
                sw.WriteLine($"GRUPA RABATOWA;RABAT;KONTROLA;MARŻA MINIMALNA");
                for (var i = 0; i < cells.Count; i++) sw.WriteLine(cells[i]);
            }
        }

        private static List<string> GetValuesFromCells(ContainerListView tvRabaty, int columnNo)
        {
            var result = new List<string>();

            foreach (ContainerListViewItem item in tvRabaty.Items)
            {
                GetValueFromBranch(item, ref result, columnNo);
            }

            return result;
        }

        /// <summary>
        /// Fields come from columnNo, columnNo+2 and columnNo+3; columnNo+1 is not written. Row A
        /// with child B and grandchild C gives lines starting A;, A&gt;B; and A&gt;B&gt;C;, the
        /// same keys SelectPosition builds.
        /// </summary>
        private static void GetValueFromBranch(ContainerListViewItem item, ref List<string> result, int columnNo, string previuosName = null)
        {
            if (!string.IsNullOrEmpty(previuosName))
            {
                result.Add($"{previuosName}>{item.Text};{item.SubItems[columnNo].Text};{item.SubItems[columnNo+2].Text};{item.SubItems[columnNo+3].Text}");
        }
        else
            {
                result.Add($"{item.Text};{item.SubItems[columnNo].Text};{item.SubItems[columnNo+2].Text};{item.SubItems[columnNo+3].Text}");
            }

            if (item.Items.Count > 0)
            {
                // The first field of the line just added is this row's full path, which becomes
                // the prefix for its children.
                var toPrevious = result.Last().Split(';')[0];
                foreach (ContainerListViewItem subitem in item.Items)
                    GetValueFromBranch(subitem, ref result, columnNo, toPrevious);
            }
        }

        private static List<EditContractorDiscoutOnView> SetToGUIGrid(List<string> data, ref ContainerListView clv, ref List<string> notFound)
        {
            var result = new List<EditContractorDiscoutOnView>();
            if (!data.Any()) throw new Exception("Nie załadowano żadnej pozycji, proszę sprawdzić plik");

            // Built from the current grid; duplicate paths make Dictionary.Add throw.
            IDictionary<string, EditContractorDiscoutOnView> gridPositions = clv.SelectPosition();

            for (var i = 0; i < data.Count; i++)
            {
                // Lines are split on every ';'; fewer than four fields make indexing in
                // AddPosition throw.
                var filePos = data[i].Split(';');
                AddPosition(i, filePos, gridPositions, ref result, ref notFound);
            }

            return result;
        }

        private static List<KeyValuePair<string, decimal>> ConvertToKeyValue(List<string> rawData)
        {
            var result = new List<KeyValuePair<string, decimal>>(rawData.Count);

            foreach (var line in rawData)
            {
                var splited = line.Split(';');
                result.Add(new KeyValuePair<string, decimal>(splited[0], decimal.Parse(splited[1].Replace('.', ','))));
            }

            return result;
        }

        /// <summary>
        /// Unknown paths go to notFound as their first four fields. Known rows are updated only if
        /// HasPositionChanged, always with discount control on and stamped with the current user
        /// and time.
        /// </summary>
        private static void AddPosition(int index, string[] filePos, IDictionary<string, EditContractorDiscoutOnView> gridPositions, ref List<EditContractorDiscoutOnView> result, ref List<string> notFound)
        {
            if (gridPositions.ContainsKey(filePos[0]))
            {
                var position = gridPositions.First(f => f.Key == filePos[0]);

                if (HasPositionChanged(position, filePos))
                {
                    var pp = position.Value;

                    // The old discount is 0 when the row's own discount text is empty or not a
                    // number.
                    var previousDiscout = decimal.TryParse(pp.DiscoutValue, out decimal discout) ? discout : 0.0m;
                    // Quotes and slashes are trimmed and a dot becomes a comma before parsing with
                    // the current culture; text that still fails throws and ends the import.
                    var discoutToSave = decimal.Parse(filePos[1].Trim('"', '/').Replace('.', ','));
                    var discoutControl = true;
                    var userId = Uzytkownik.Uzyt_id;
                    var name = Uzytkownik.NazwiskoImie;
                    // An empty or unparsable margin becomes null, not 0.
                    var margin = decimal.TryParse(filePos[3], out decimal Parsed) ? Parsed : default(decimal?);
                    var changedDate = DateTime.Now;
                    // Only an exact T turns the check on; any other text, even 't', turns it off.
                    var newMinMarginControl = filePos[2] == "T";

                    position.Value.UpdateDiscout(discoutControl, discoutToSave, margin, newMinMarginControl, pp.ForAllSubgroups, previousDiscout, changedDate, userId, name);
                    result.Add(position.Value);
                }
            }
            else
            {
                notFound.Add($"{filePos[0]};{filePos[1]};{filePos[2]};{filePos[3]}");
            }
        }

        /// <summary>
        /// Returns false only when discount text, control flag and, if given, margin text all match
        /// exactly; "5" and "5,00" count as a change. The discount is compared with the value the
        /// export wrote, which is the standard one when the partner has no own discount.
        /// </summary>
        private static bool HasPositionChanged(KeyValuePair<string, EditContractorDiscoutOnView> position, string[] posElement)
        {
            if (string.Equals(posElement[1], string.IsNullOrEmpty(position.Value.DiscoutValue) ? position.Value.StandardDiscoutValue : position.Value.DiscoutValue))
            {
                if ((posElement[2] == "T") == position.Value.MinMarginControl)
                {
                    if (!string.IsNullOrEmpty(posElement[3]))
                    {
                        return !string.Equals(posElement[3], position.Value.MinMarginValue.ToString());
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            return true;
        }
    }

    public static class ExportExtension
    {
        /// <summary>
        /// Maps each row path, built like ExportToFile's first field, to its row. Every Tag must be
        /// an EditContractorDiscoutOnView or the cast throws.
        /// </summary>
        public static IDictionary<string, EditContractorDiscoutOnView> SelectPosition(this ContainerListView clv)
        {
            var result = new Dictionary<string, EditContractorDiscoutOnView>();

            foreach (var item in clv.Items)
            {
                ForeachTreeRecursive((ContainerListViewItem)item, ref result);
            }

            return result;
        }

        static void ForeachTreeRecursive(ContainerListViewItem it, ref Dictionary<string, EditContractorDiscoutOnView> result, string addPrevious = null)
        {
            if (!string.IsNullOrEmpty(addPrevious))
                result.Add($"{addPrevious}>{it.Text}", (EditContractorDiscoutOnView)it.Tag);
            else
                result.Add(it.Text, (EditContractorDiscoutOnView)it.Tag);

            if (it.Items.Count > 0)
            {
                var toPrevious = result.Last().Key;
                foreach (var sit in it.Items)
                {
                    ForeachTreeRecursive((ContainerListViewItem)sit, ref result, toPrevious);
                }
            }
        }
    }


    public class FiksHandler
    {
        /// <summary>
        /// Pads the free fiks to five digits, so 42 becomes 00042 and larger values keep all their
        /// digits; results 0 and -1 both throw.
        /// </summary>
        public static string GetNewFiks()
        {
            var zw = new ZWKontrahent();
            var result = zw.GetFreeFiks();
            if (result == 0) throw new Exception("Brak wolnych fiksów dla kontrahentów, Wykorzy");
            if (result == -1) throw new Exception("Brak wolnych fiksów dla kontrahentów, Wykorzy");
            return result.ToString("D5");
        }
    }
}
