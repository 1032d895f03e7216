// Stand-in for ComponentOne's C1TrueDBGrid (an outside UI library that can't be had here):
// the grid is a WinForms DataGridView, bound like it through DataSource (a BindingSource or table).
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1TrueDBGrid
{
    public partial class C1TrueDBGrid : DataGridView
    {
        private IBindingList list;
        private bool resyncPending;

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            if (list != null)
            {
                list.ListChanged -= new ListChangedEventHandler(this.list_ListChanged);
            }
            list = DataSource as IBindingList;
            if (list != null)
            {
                list.ListChanged += new ListChangedEventHandler(this.list_ListChanged);
            }
        }

        // Mono's DataGridView adds a row each time a list reports an added item, also when a DataView
        // reports the new row again as it is committed; the grid then shows a row more than the list has.
        private void list_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded && !resyncPending && IsHandleCreated)
            {
                resyncPending = true;
                BeginInvoke(new MethodInvoker(this.Resync));
            }
        }

        private void Resync()
        {
            resyncPending = false;
            if (list == null || IsDisposed)
            {
                return;
            }
            int rows = Rows.Count - (AllowUserToAddRows ? 1 : 0);
            if (rows != list.Count)
            {
                BindingSource bindingSource = DataSource as BindingSource;
                if (bindingSource != null)
                {
                    bindingSource.ResetBindings(false);
                }
                else if (BindingContext != null)
                {
                    ((CurrencyManager)BindingContext[DataSource, DataMember]).Refresh();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && list != null)
            {
                list.ListChanged -= new ListChangedEventHandler(this.list_ListChanged);
                list = null;
            }
            base.Dispose(disposing);
        }
    }
}
