using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace RalreMex.Tests.Reports
{
    /// <summary>
    /// Runs a screen test as the program runs its windows: on an STA thread, in the program's
    /// culture (tr), with the message loop pumped while the screen loads. Mono binds its one
    /// WinForms synchronization context to the first thread that made a control, so each test
    /// thread gets a context of its own that resumes awaits and background workers through a
    /// control of that thread.
    /// </summary>
    internal static class ScreenRunner
    {
        public static void Run(Action test)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("tr-TR");
                WindowsFormsSynchronizationContext.AutoInstall = false;
                using (var context = new ThreadContext())
                {
                    SynchronizationContext.SetSynchronizationContext(context);
                    try { test(); } catch (Exception ex) { failure = ex; }
                }
                WindowsFormsSynchronizationContext.AutoInstall = true;
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        /// <summary>Pumps messages until the condition holds, failing after the timeout.</summary>
        public static void PumpUntil(Func<bool> condition, string what, int timeoutMs = 20000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > timeoutMs) throw new TimeoutException(what);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        sealed class ThreadContext : SynchronizationContext, IDisposable
        {
            readonly Control marshal = new Control();
            public ThreadContext() { marshal.CreateControl(); }
            // An await that ends after its test thread has closed (a screen's async load still
            // running at the test's end) finds the thread gone: its rest is dropped with the thread,
            // rather than thrown on the thread pool, which ends the test run.
            public override void Post(SendOrPostCallback d, object state)
            {
                try { marshal.BeginInvoke(d, state); }
                catch (InvalidOperationException) { }
            }
            public override void Send(SendOrPostCallback d, object state) => marshal.Invoke(d, state);
            public void Dispose() => marshal.Dispose();
        }

        public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>A field of a screen (its controls and lists), public or not.</summary>
        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        /// <summary>The rows a grid shows, of the given type.</summary>
        public static List<T> Rows<T>(GridControl grid)
        {
            var view = (ColumnView)grid.MainView;
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetRow(i)).OfType<T>().ToList();
        }

        /// <summary>The rows of a screen's grid once the screen has given it its source.</summary>
        public static List<T> Rows<T>(Control screen, string grid = "gridControl1")
        {
            var control = Find<GridControl>(screen, grid);
            PumpUntil(() => control.DataSource != null, screen.Name + " lists its rows");
            Application.DoEvents();
            return Rows<T>(control);
        }

        /// <summary>A line's cell, typed through its editor and committed with Enter, as a user types it.</summary>
        public static void Type(GridControl grid, int row, string field, string text)
        {
            var table = Edit(grid, row, field);
            table.EditingControl.Text = text;
            typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(table, new object[] { Keys.Enter });
            Application.DoEvents();
        }

        /// <summary>A line's cell made current and typed key by key (digits and letters), then Enter, its editor not opened first.</summary>
        public static void TypeKeys(GridControl grid, int row, string field, string text)
        {
            var table = grid.Controls.OfType<DataGridView>().Single();
            table.CurrentCell = table.Rows[row].Cells[table.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == ((GridView)grid.MainView).Columns[field]).Index];
            // A key's press and its character come together, as the keyboard sends them.
            foreach (char c in text)
            {
                var target = table.IsCurrentCellInEditMode ? table.EditingControl : table;
                foreach (var m in new[] { Message.Create(target.Handle, 0x0100, (IntPtr)char.ToUpperInvariant(c), IntPtr.Zero), Message.Create(target.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) })
                    typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { m });
                Application.DoEvents();
            }
            typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(table, new object[] { Keys.Enter });
            Application.DoEvents();
        }

        /// <summary>A line's cell, its editor opened and closed with Esc, nothing typed.</summary>
        public static void Escape(GridControl grid, int row, string field)
        {
            var table = Edit(grid, row, field);
            typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(table, new object[] { Keys.Escape });
            Application.DoEvents();
        }

        /// <summary>
        /// A line's lookup cell, picked from its drop-down by the text the drop-down shows (the nth of
        /// the items that show it); for no text, its drop-down opened and nothing picked.
        /// </summary>
        public static void Pick(GridControl grid, int row, string field, string text, int nth = 0)
        {
            var combo = (ComboBox)Edit(grid, row, field).EditingControl;
            if (text != null) combo.SelectedIndex = Enumerable.Range(0, combo.Items.Count).Where(i => combo.GetItemText(combo.Items[i]) == text).ElementAt(nth);
            Application.DoEvents();
        }

        /// <summary>A click on the button of a line's button cell (the grid column's name).</summary>
        public static void ClickButton(GridControl grid, int row, string column)
        {
            var table = grid.Controls.OfType<DataGridView>().Single();
            table.CurrentCell = table.Rows[row].Cells[column];
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(table, new object[] { new DataGridViewCellEventArgs(table.CurrentCell.ColumnIndex, row) });
        }

        /// <summary>A line's cell, its editor opened (a click on the current cell).</summary>
        public static DataGridView Edit(GridControl grid, int row, string field)
        {
            var table = grid.Controls.OfType<DataGridView>().Single();
            var column = ((GridView)grid.MainView).Columns[field];
            table.CurrentCell = table.Rows[row].Cells[table.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == column).Index];
            // A click on the current cell opens its editor (a cell of the new row, in a line added for it).
            var r = table.GetCellDisplayRectangle(table.CurrentCell.ColumnIndex, row, false);
            typeof(DataGridView).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(table, new object[] { new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0) });
            if (!table.IsCurrentCellInEditMode) PumpUntil(() => table.IsCurrentCellInEditMode, "the cell's editor opens", 3000);
            return table;
        }
    }
}
