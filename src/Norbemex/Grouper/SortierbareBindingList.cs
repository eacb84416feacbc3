using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Norbemex.Grouper
{
    /// <summary>
    /// BindingList, die das Sortieren über eine gebundene DataGridView (Spaltenkopf, DataGridView.Sort) erlaubt.
    /// Sortiert wird stabil nach dem Wert der Eigenschaft; leere Werte (null) stehen aufsteigend vorne.
    /// </summary>
    public class SortierbareBindingList<T> : BindingList<T>
    {
        private bool _isSortiert;
        private PropertyDescriptor _sortierEigenschaft;
        private ListSortDirection _sortierRichtung;

        public SortierbareBindingList()
        {
        }

        public SortierbareBindingList(IList<T> liste)
            : base(liste)
        {
        }

        protected override bool SupportsSortingCore => true;

        protected override bool IsSortedCore => _isSortiert;

        protected override PropertyDescriptor SortPropertyCore => _sortierEigenschaft;

        protected override ListSortDirection SortDirectionCore => _sortierRichtung;

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            var eintraege = Items.ToList();
            var vergleich = Comparer<object>.Create((a, b) => Comparer.Default.Compare(a, b));
            var sortiert = direction == ListSortDirection.Ascending
                ? eintraege.OrderBy(x => prop.GetValue(x), vergleich).ToList()
                : eintraege.OrderByDescending(x => prop.GetValue(x), vergleich).ToList();

            // Items ist die zugrunde liegende Liste; sie wird in der neuen Reihenfolge gefüllt.
            Items.Clear();
            foreach (var eintrag in sortiert)
            {
                Items.Add(eintrag);
            }

            _sortierEigenschaft = prop;
            _sortierRichtung = direction;
            _isSortiert = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            _isSortiert = false;
            _sortierEigenschaft = null;
        }
    }
}
