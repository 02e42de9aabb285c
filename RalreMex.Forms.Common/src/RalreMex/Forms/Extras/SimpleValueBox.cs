using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RalreMex.Forms.Extras
{
    /// <summary>
    /// A small dialog asking one value: a text typed by the user, or one of the values handed in
    /// (data, a list). OK raises SelectedValue with the value; the caller closes the dialog. When
    /// required, an empty value is not taken.
    /// </summary>
    public class SimpleValueBox : XtraForm
    {
        public enum ValueTypes { Text, OlmayanKurum }

        public event EventHandler<object> SelectedValue;

        private readonly Control editor;
        private readonly bool required;

        public SimpleValueBox(string title, string message, ValueTypes type, bool required, object data = null)
        {
            this.required = required;
            Text = title;
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(420, 220);
            if (type == ValueTypes.Text || !(data is IEnumerable))
                editor = new TextEdit { Name = "txtValue", Dock = DockStyle.Top };
            else
            {
                var combo = new ComboBoxEdit { Name = "comboValue", Dock = DockStyle.Top };
                foreach (var item in (IEnumerable)data) combo.Properties.Items.Add(item);
                editor = combo;
            }
            var ok = new SimpleButton { Name = "btnOk", Text = "Tamam", Dock = DockStyle.Bottom };
            ok.Click += (o, e) =>
            {
                object value = editor is ComboBoxEdit c ? c.SelectedItem : editor.Text;
                if (required && string.IsNullOrWhiteSpace(value?.ToString())) return;
                SelectedValue?.Invoke(this, value);
            };
            Controls.Add(editor);
            Controls.Add(new LabelControl { Text = message, Dock = DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.Vertical });
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
