using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Norbemex.Grouper.Properties;

namespace Norbemex.Grouper
{
    /// <summary>
    /// Dialog "Weitere Falldaten": the columns of Fall and Fall_gen that the main window has no
    /// field for (location, fee area, §64b contract mark, leave days, ...). MainForm fills it with
    /// FillWeitereDaten when a case is shown and takes the values back with SaveChange when the
    /// case is stored. An empty box stores DBNull.
    /// </summary>
    public class WeitereFalldatenForm : Form
    {
        /// <summary>
        /// Column of table Fall (P21 Fall.csv) and its label. Standort and Entgeltbereich stand in
        /// Fall_gen at the same positions and are written there too.
        /// </summary>
        private static readonly KeyValuePair<int, string>[] FallSpalten =
        {
            new KeyValuePair<int, string>(1, "Entlassender Standort"),
            new KeyValuePair<int, string>(2, "Entgeltbereich"),
            new KeyValuePair<int, string>(5, "Vertragskennzeichen §64b Modellvorhaben"),
            new KeyValuePair<int, string>(6, "IK der Krankenkasse"),
            new KeyValuePair<int, string>(8, "Geburtsmonat"),
            new KeyValuePair<int, string>(15, "Fallzusammenführung"),
            new KeyValuePair<int, string>(22, "Beurlaubungstage"),
            new KeyValuePair<int, string>(24, "Interkurrente Dialysen"),
            new KeyValuePair<int, string>(31, "Belegungstage in anderem Entgeltbereich"),
            new KeyValuePair<int, string>(32, "Beurlaubungstage PSY"),
            new KeyValuePair<int, string>(33, "Kennzeichen Modellvorhaben"),
            new KeyValuePair<int, string>(38, "Krankenhausstandortnummer")
        };

        /// <summary>
        /// Columns of Fall_gen shown here.
        /// </summary>
        private static readonly KeyValuePair<int, string>[] GenSpalten =
        {
            new KeyValuePair<int, string>(9, "Entgeltbereich 2"),
            new KeyValuePair<int, string>(16, "Freitext")
        };

        private readonly Dictionary<int, TextBox> _fallBoxen = new Dictionary<int, TextBox>();
        private readonly Dictionary<int, TextBox> _genBoxen = new Dictionary<int, TextBox>();
        private bool _fuellen;

        /// <summary>
        /// True after the user changed a value since the last FillWeitereDaten or ResetView.
        /// </summary>
        public bool FallAenderung { get; set; }

        public string GetStandort => _fallBoxen[1].Text;

        public string GetEntgeltbereich => _fallBoxen[2].Text;

        public WeitereFalldatenForm()
        {
            Text = "Weitere Falldaten";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Font = Settings.Default.ArialStandard;

            var tabelle = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            tabelle.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 280));
            tabelle.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220));
            foreach (var spalte in FallSpalten)
                _fallBoxen[spalte.Key] = ZeileHinzufuegen(tabelle, spalte.Value);
            foreach (var spalte in GenSpalten)
                _genBoxen[spalte.Key] = ZeileHinzufuegen(tabelle, spalte.Value);

            var btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right };
            tabelle.Controls.Add(new Label());
            tabelle.Controls.Add(btnOk);
            AcceptButton = btnOk;
            CancelButton = btnOk;

            Controls.Add(tabelle);
            ClientSize = new Size(520, (FallSpalten.Length + GenSpalten.Length + 1) * 29 + 24);
        }

        private TextBox ZeileHinzufuegen(TableLayoutPanel tabelle, string bezeichnung)
        {
            var box = new TextBox { Width = 200 };
            box.TextChanged += (s, e) =>
            {
                if (!_fuellen)
                    FallAenderung = true;
            };
            tabelle.Controls.Add(new Label { Text = bezeichnung, AutoSize = true, Anchor = AnchorStyles.Left });
            tabelle.Controls.Add(box);
            return box;
        }

        /// <summary>
        /// Shows the values of the given Fall and Fall_gen rows.
        /// </summary>
        public void FillWeitereDaten(DataRow fall, DataRow gen)
        {
            _fuellen = true;
            try
            {
                foreach (var box in _fallBoxen)
                    box.Value.Text = WertAlsText(fall, box.Key);
                foreach (var box in _genBoxen)
                    box.Value.Text = WertAlsText(gen, box.Key);
                FallAenderung = false;
            }
            finally
            {
                _fuellen = false;
            }
        }

        /// <summary>
        /// Sets the fee area, e.g. after the billing type changed. This counts as a change of the case.
        /// </summary>
        public void SetEntgeltbereich(string entgeltbereich)
        {
            _fallBoxen[2].Text = entgeltbereich;
        }

        /// <summary>
        /// Empties every box (new case).
        /// </summary>
        public void ResetView()
        {
            _fuellen = true;
            try
            {
                foreach (var box in _fallBoxen.Values)
                    box.Text = string.Empty;
                foreach (var box in _genBoxen.Values)
                    box.Text = string.Empty;
                FallAenderung = false;
            }
            finally
            {
                _fuellen = false;
            }
        }

        /// <summary>
        /// Writes the shown values into the new Fall and Fall_gen rows of case position
        /// <paramref name="fallPosition"/> (MainForm always passes 0: the current case).
        /// Standort and Entgeltbereich go into both rows.
        /// </summary>
        public void SaveChange(int fallPosition, ref DataRow fall, ref DataRow gen)
        {
            // A column the main window already wrote (the Krankenkassen-IK in the Sektor variant) keeps its value.
            foreach (var box in _fallBoxen)
                if (box.Key >= fall.Table.Columns.Count || fall[box.Key] == DBNull.Value)
                    WertSetzen(fall, box.Key, box.Value.Text);
            WertSetzen(gen, 1, _fallBoxen[1].Text);
            WertSetzen(gen, 2, _fallBoxen[2].Text);
            foreach (var box in _genBoxen)
                WertSetzen(gen, box.Key, box.Value.Text);
        }

        private static string WertAlsText(DataRow zeile, int spalte)
        {
            if (zeile == null || spalte >= zeile.Table.Columns.Count || zeile[spalte] == DBNull.Value)
                return string.Empty;
            return Convert.ToString(zeile[spalte], CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// An empty text stores DBNull; a text the column type cannot take is not stored.
        /// </summary>
        private static void WertSetzen(DataRow zeile, int spalte, string text)
        {
            if (zeile == null || spalte >= zeile.Table.Columns.Count)
                return;
            if (string.IsNullOrWhiteSpace(text))
            {
                zeile[spalte] = DBNull.Value;
                return;
            }
            var typ = zeile.Table.Columns[spalte].DataType;
            try
            {
                zeile[spalte] = typ == typeof(string) ? (object)text.Trim() : Convert.ChangeType(text.Trim(), typ, CultureInfo.CurrentCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                Messaging.Error("Weitere Falldaten: '" + text + "' passt nicht in Spalte " + zeile.Table.Columns[spalte].ColumnName);
            }
        }
    }
}
