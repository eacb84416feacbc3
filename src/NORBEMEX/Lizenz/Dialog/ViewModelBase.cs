using System;
using System.ComponentModel;
using System.Windows;

namespace NORBEMEX.Lizenz.Dialog
{
    /// <summary>
    /// Basis der ViewModels des Lizenzdialogs: meldet Änderungen an gebundene Steuerelemente und
    /// kennt das Fenster, das es anzeigt.
    /// </summary>
    internal abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected Window View { get; private set; }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Merkt sich das Fenster und setzt dieses ViewModel als dessen DataContext.
        /// </summary>
        public void SetView(Window view)
        {
            View = view;
            view.DataContext = this;
        }

        protected static bool IsOsUnix()
        {
            PlatformID plattform = Environment.OSVersion.Platform;
            return plattform == PlatformID.Unix || plattform == PlatformID.MacOSX;
        }
    }
}
