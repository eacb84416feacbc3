/*
 * Builds the license window entirely in code as a vertical stack of WPF elements, each bound by
 * property name to the ViewModel created for the given product. The ViewModel is created,
 * initialised and attached to the window before any binding is set up, so the bindings find their
 * data context as soon as they exist. Some rows are shown or collapsed through boolean ViewModel
 * properties, and the licensed features appear as a list of read-only check boxes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace NORBEMEX.Lizenz.Dialog
{
    /// <summary>
    /// Der Lizenzdialog: zeigt zum Produkt den Lizenzstatus, Kunde, Schlüssel, Einplatz/Mehrplatz,
    /// Ablaufdatum und die lizenzierten Funktionen. Die Anzeige bindet an <see cref="ViewModel"/>.
    /// </summary>
    internal class LizenzDialogView : Window
    {
        private readonly ViewModel viewModel;

        public LizenzDialogView(Produkt produkt)
        {
            Title = "Lizenz";
            Width = 460;
            // Only the height follows the content; the width stays fixed at 460, so long texts
            // wrap instead of widening the window.
            SizeToContent = SizeToContent.Height;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;

            viewModel = new ViewModel(produkt);
            viewModel.Initialisieren();
            viewModel.SetView(this);
            DataContext = viewModel;

            var inhalt = new StackPanel { Margin = new Thickness(12) };
            inhalt.Children.Add(Zeile("LizenzGueltigString", FontWeights.Bold));
            inhalt.Children.Add(Zeile("ProduktLizenziert", FontWeights.Normal));
            inhalt.Children.Add(Zeile("KundenId", FontWeights.Normal));
            inhalt.Children.Add(Zeile("Schluessel", FontWeights.Normal));
            inhalt.Children.Add(Zeile("AnzahlText", FontWeights.Normal));
            // The expiry row is collapsed when GueltigBisVorhanden is false, so a license without
            // an end date shows no empty line.
            inhalt.Children.Add(Zeile("GueltigBisString", FontWeights.Normal, "GueltigBisVorhanden"));
            var demo = new TextBlock { Text = "Demoversion", FontWeight = FontWeights.Bold };
            demo.SetBinding(VisibilityProperty, new Binding("IstDemo") { Converter = new BooleanToVisibilityConverter() });
            inhalt.Children.Add(demo);

            // Jede Funktion als nicht bedienbares Häkchen: gesetzt, wenn sie lizenziert ist.
            var haken = new FrameworkElementFactory(typeof(CheckBox));
            haken.SetBinding(ContentControl.ContentProperty, new Binding("Bezeichnung"));
            // OneWay plus the disabled state below means the user can neither tick a box nor write
            // a value back into a feature item.
            haken.SetBinding(ToggleButton.IsCheckedProperty, new Binding("IstLizenziert") { Mode = BindingMode.OneWay });
            haken.SetValue(IsEnabledProperty, false);
            var features = new ItemsControl { Margin = new Thickness(0, 8, 0, 8), ItemTemplate = new DataTemplate { VisualTree = haken } };
            features.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("ProduktFeatures"));
            inhalt.Children.Add(features);

            // IsCancel makes the Escape key trigger this button, so Escape closes the dialog the
            // same way as a click.
            var schliessen = new Button { Content = "Schließen", Width = 90, HorizontalAlignment = HorizontalAlignment.Right, IsCancel = true };
            schliessen.Click += (s, e) => Close();
            inhalt.Children.Add(schliessen);

            Content = inhalt;
        }

        private static TextBlock Zeile(string eigenschaft, FontWeight gewicht, string sichtbarWenn = null)
        {
            var zeile = new TextBlock { FontWeight = gewicht, Margin = new Thickness(0, 2, 0, 2), TextWrapping = TextWrapping.Wrap };
            zeile.SetBinding(TextBlock.TextProperty, new Binding(eigenschaft));
            // BooleanToVisibilityConverter turns false into Collapsed, so a hidden row takes no
            // space in the stack.
            if (sichtbarWenn != null)
            {
                zeile.SetBinding(VisibilityProperty, new Binding(sichtbarWenn) { Converter = new BooleanToVisibilityConverter() });
            }
            return zeile;
        }
    }
}
