/*
 * A ListView that lets the user reorder its own items by drag and drop. Dragging starts a move
 * that carries the selected-items collection, and drag-enter accepts only that type. On drop, each
 * selected item is cloned into the position of the item under the cursor and the original is
 * removed.
 */
using System;
using System.Windows.Forms;

namespace Norbemex.Grouper.UserControls
{
    public class ListViewWithReordering : ListView
    {
        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);

            DoDragDrop(SelectedItems, DragDropEffects.Move);
        }

        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            base.OnDragEnter(drgevent);

            string[] formats = drgevent.Data.GetFormats();

            // The effect becomes Move only if the data offers the SelectedListViewItemCollection
            // format that OnItemDrag puts on it; otherwise it is left unchanged.
            for (int i = formats.Length - 1; i >= 0; i--)
            {
                if (formats[i].Equals("System.Windows.Forms.ListView+SelectedListViewItemCollection"))
                {
                    drgevent.Effect = DragDropEffects.Move;
                }
            }
        }

        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            base.OnDragDrop(drgevent);

            if (SelectedItems.Count == 0) { return; }

            System.Drawing.Point localPoint = PointToClient(new System.Drawing.Point(drgevent.X, drgevent.Y));
            ListViewItem lvItem = GetItemAt(localPoint.X, localPoint.Y);

            if (lvItem == null) { return; }

            // Ziel Index
            int targetIndex = lvItem.Index;
            int i;
            // eine Kopie der Liste zur iteration erstellen, so funktioniert's ohne dispose probleme
            ListViewItem[] lviArray = new ListViewItem[SelectedItems.Count];

            for (i = 0; i <= SelectedItems.Count - 1; i++)
            {
                lviArray[i] = SelectedItems[i];
            }

            for (int itemIndex = 0; itemIndex < lviArray.GetLength(0); itemIndex++)
            {
                ListViewItem draggedItem = lviArray[itemIndex];
                int targetWithOffsetIndex = targetIndex;

                // A drop onto a dragged item's own position ends the whole drop, including any
                // selected items not yet moved.
                if (targetWithOffsetIndex == draggedItem.Index)
                    return;

                // If item 1 is dropped on item 3, the index becomes 4: the clone is inserted at 4,
                // and removing item 1 shifts it to 3. If item 4 is dropped on item 1, the index is
                // 1 + 0 = 1.
                if (draggedItem.Index < targetWithOffsetIndex)
                {
                    // ziel muss inkrementiert werden, sonst wird der Eintrag immer über dem ausgewählten überschrieben
                    targetWithOffsetIndex++;
                }
                else
                {
                    targetWithOffsetIndex = targetIndex + itemIndex;
                }

                ListViewItem insertItem = (ListViewItem)draggedItem.Clone();
                Items.Insert(targetWithOffsetIndex, insertItem);
                Items.Remove(draggedItem);
            }
        }
    }
}
