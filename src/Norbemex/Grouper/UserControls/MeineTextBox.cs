/*
 * Wraps a borderless multiline TextBox in a Panel that paints its own one-pixel frame, gray while
 * the inner box has focus and the normal border color otherwise. The inner box's Enter, Leave and
 * Resize events invalidate the panel so the frame is redrawn. InitKeyDownEvent can link F4 in the
 * box to a ComboBox drop-down.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static Norbemex.Grouper.Konfigurationen;

namespace Norbemex.Grouper.UserControls
{
    public class MeineTextBox : Panel
    {
        public TextBox TextBox;
        public Panel PanelBackground;
        private KeyEventHandler _keyDownEventHandler;

        private readonly Color _focusBorderColor = Color.Gray; // Farbe bei Fokus
        /// <summary>
        /// Starts as the configured TextBox background color and is replaced by the panel's own
        /// BackColor whenever the inner box's BackColor changes.
        /// </summary>
        private Color _normalBorderColor = ColorTranslator.FromHtml(Konfigurationen.Farben.TextBox.Hintergrund); // typische Farbe

        public MeineTextBox()
        {
            DoubleBuffered = true; // reduziert flackern
            TextBox = new TextBox
            {
                AutoSize = false,
                BorderStyle = BorderStyle.None,
                Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top,
                Location = new Point(-1, 2),
                Multiline = true,
                Height = Properties.Settings.Default.ArialStandard.Height +2,
                Width = this.Width
            };
            TextBox.Enter += TextBoxRefresh;
            TextBox.Leave += TextBoxRefresh;
            TextBox.Resize += TextBoxRefresh;
            TextBox.BackColorChanged += MeineTextBoxBackColorChanged;

            Controls.Add(TextBox);
        }

        /// <summary>
        /// Links F4 in the inner box to opening or closing the given ComboBox's list, which the
        /// lambda captures.
        /// </summary>
        public void InitKeyDownEvent(ComboBox comboBox)
        {
            _keyDownEventHandler = (sender, e) => TextBoxKeyDown(e, comboBox);
            TextBox.KeyDown += _keyDownEventHandler;
        }

        private void TextBoxKeyDown(KeyEventArgs e, ComboBox comboBox)
        {
            if (e.KeyCode == Keys.F4)
            {
                comboBox.DroppedDown = !comboBox.DroppedDown;
            }
        }

        private void MeineTextBoxBackColorChanged(object sender, EventArgs e)
        {
            _normalBorderColor = this.BackColor;
            Invalidate();
        }

        private void TextBoxRefresh(object sender, EventArgs e)
        {
            Invalidate(); // neu zeichnen
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Gesamtes Control neu malen (Hintergrund)
            e.Graphics.Clear(SystemColors.Window);

            // Rahmen zeichnen
            using (Pen pen = new Pen(TextBox.Focused ? _focusBorderColor : _normalBorderColor))
            {
                // Subtracting one from width and height keeps the frame inside the client area,
                // because a one-pixel pen draws one pixel past the rectangle's size. For a 100 by
                // 25 client, the edges land on columns 0 and 99 and rows 0 and 24.
                e.Graphics.DrawRectangle(pen, new Rectangle(0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1));
            }

            base.OnPaint(e);
        }
    }
}
