// Stand-in for DevExpress XtraEditors' editors (BaseEdit and its class tree: TextEdit, MemoEdit,
// ButtonEdit, ComboBoxEdit, LookUpEdit, DateEdit, HyperLinkEdit, PictureEdit, RadioGroup): each
// a Control around the nearest Windows Forms control, holding its value as EditValue and
// applying its Properties (appearance, border, mask, items, lookup list).
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : Panel
    {
        readonly RepositoryItem m_cProps;
        object m_oValue;
        protected Control m_cInner;
        protected bool m_bSync;

        public BaseEdit()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            m_cProps = CreateProperties();
            m_cProps.Changed += delegate { ApplyProperties(); };
            BackColor = SystemColors.Window;
        }

        protected virtual RepositoryItem CreateProperties() { return new RepositoryItem(); }
        public RepositoryItem Properties { get { return m_cProps; } }

        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get { return m_oValue; }
            set
            {
                if (Equals(m_oValue, value)) return;
                m_oValue = value;
                m_bSync = true;
                try { ShowValue(); } finally { m_bSync = false; }
                OnEditValueChanged();
            }
        }

        protected virtual void OnEditValueChanged()
        {
            OnTextChanged(EventArgs.Empty);
            Invalidate();
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A value the user entered in the inner control.</summary>
        protected void SetValueFromEditor(object oValue)
        {
            if (!m_bSync) EditValue = oValue;
        }

        protected virtual void ShowValue() { }
        protected virtual string GetDisplayText() { return EditValue == null ? "" : Convert.ToString(EditValue); }

        public override string Text
        {
            get { return GetDisplayText(); }
            set { EditValue = value; }
        }

        public bool EnterMoveNextControl { get; set; }

        /// <summary>Puts the Windows Forms control that does the editing inside.</summary>
        protected void SetInner(Control c)
        {
            m_cInner = c;
            c.Dock = DockStyle.Fill;
            c.KeyDown += (s, e) =>
            {
                if (EnterMoveNextControl && e.KeyCode == Keys.Enter && FindForm() != null)
                {
                    FindForm().SelectNextControl(c, true, true, true, true);
                    e.Handled = e.SuppressKeyPress = true;
                }
            };
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(c);
            SetStyle(ControlStyles.Selectable, false);
            ApplyProperties();
        }

        public new bool Focus() { return m_cInner != null ? m_cInner.Focus() : base.Focus(); }

        /// <summary>Applies the Properties' appearance and border.</summary>
        protected virtual void ApplyProperties()
        {
            Properties.Appearance.ApplyTo(this);
            if (m_cInner != null && Properties.Appearance.Options.UseBackColor && Properties.Appearance.BackColor.A == 255)
                m_cInner.BackColor = Properties.Appearance.BackColor;
            TextBoxBase tb = m_cInner as TextBoxBase;
            if (tb != null)
            {
                tb.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.Fixed3D;
                tb.ReadOnly = Properties.ReadOnly;
            }
            Invalidate();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            if (m_cInner != null && BackColor.A == 255) m_cInner.BackColor = BackColor;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_cInner == null && Properties.BorderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            Control c = CreateEditor();
            if (c != null)
            {
                c.TextChanged += (s, e) => OnEditorTextChanged();
                SetInner(c);
            }
            Size = new Size(100, 20);
        }

        protected override RepositoryItem CreateProperties() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        protected virtual Control CreateEditor()
        {
            TextBox tb = new TextBox();
            tb.KeyPress += (s, e) =>
            {
                if (char.IsControl(e.KeyChar)) return;
                string cs = tb.Text.Remove(tb.SelectionStart, tb.SelectionLength).Insert(tb.SelectionStart, e.KeyChar.ToString());
                if (tb.CharacterCasing == CharacterCasing.Upper) cs = cs.ToUpper();
                // Only typed characters are checked against the mask here: a control character
                // such as Ctrl+V returns early, and text that is pasted or set in code is not
                // checked, whereas DevExpress's masked editors also handle pasted input.
                if (!Properties.Mask.IsAcceptable(cs)) e.Handled = true;
            };
            return tb;
        }

        protected virtual void OnEditorTextChanged() { SetValueFromEditor(m_cInner.Text); }

        protected override void ShowValue() { if (m_cInner != null) m_cInner.Text = GetDisplayText(); }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            TextBox tb = m_cInner as TextBox;
            if (tb != null)
            {
                // A MaxLength of zero gives the TextBox's 32767-character limit here, while in
                // DevExpress zero means no limit.
                tb.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                tb.CharacterCasing = Properties.CharacterCasing;
            }
        }
    }

    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        protected override Control CreateEditor()
        {
            TextBox tb = (TextBox)base.CreateEditor();
            tb.Multiline = true;
            tb.AutoSize = false;
            tb.AcceptsReturn = true;
            tb.ScrollBars = ScrollBars.Vertical;
            tb.WordWrap = true;
            return tb;
        }
    }

    /// <summary>
    /// No buttons are drawn, so this is a plain text box here, whereas DevExpress's ButtonEdit
    /// shows its buttons beside the text.
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
    }

    public class PopupBaseEdit : ButtonEdit { }

    public class ComboBoxEdit : PopupBaseEdit
    {
        int m_nLastIndex = -1;

        protected override RepositoryItem CreateProperties() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        protected override Control CreateEditor()
        {
            ComboBox cb = new ComboBox();
            cb.DropDownStyle = ComboBoxStyle.DropDown;
            cb.SelectedIndexChanged += (s, e) => { if (cb.SelectedIndex >= 0) SetValueFromEditor(Properties.Items[cb.SelectedIndex]); };
            return cb;
        }

        protected override void OnEditorTextChanged()
        {
            int i = IndexOfText(m_cInner.Text);
            SetValueFromEditor(i >= 0 ? Properties.Items[i] : (object)m_cInner.Text);
        }

        int IndexOfText(string cs)
        {
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Convert.ToString(Properties.Items[i]) == cs) return i;
            return -1;
        }

        public int SelectedIndex
        {
            get { return EditValue == null ? -1 : Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        protected override void ShowValue()
        {
            ComboBox cb = (ComboBox)m_cInner;
            int i = SelectedIndex;
            if (cb.Items.Count != Properties.Items.Count) return;
            if (i >= 0) cb.SelectedIndex = i;
            else { cb.SelectedIndex = -1; cb.Text = GetDisplayText(); }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckIndex();
        }

        void CheckIndex()
        {
            int i = SelectedIndex;
            if (i == m_nLastIndex) return;
            m_nLastIndex = i;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            ComboBox cb = m_cInner as ComboBox;
            if (cb == null) return;
            m_bSync = true;
            try
            {
                cb.BeginUpdate();
                cb.Items.Clear();
                foreach (object o in Properties.Items) cb.Items.Add(o);
                cb.EndUpdate();
                // ReadOnly disables the whole combo box here, so it greys out and takes no focus,
                // while a read-only DevExpress editor stays enabled and can be focused.
                cb.Enabled = !Properties.ReadOnly;
                ShowValue();
            }
            finally { m_bSync = false; }
            CheckIndex();
        }
    }

    public class LookUpEditBase : PopupBaseEdit { }

    public class LookUpEdit : LookUpEditBase
    {
        readonly ArrayList m_aRows = new ArrayList();
        IBindingListHook m_cHook;

        protected override RepositoryItem CreateProperties() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        protected override Control CreateEditor()
        {
            ComboBox cb = new ComboBox();
            // The lookup is a plain drop-down list of the DisplayMember texts, not the
            // multi-column popup that DevExpress's LookUpEdit shows.
            cb.DropDownStyle = ComboBoxStyle.DropDownList;
            cb.SelectedIndexChanged += (s, e) =>
            {
                if (cb.SelectedIndex >= 0 && cb.SelectedIndex < m_aRows.Count) SetValueFromEditor(RowValue(m_aRows[cb.SelectedIndex]));
            };
            return cb;
        }

        protected override void OnEditorTextChanged() { }

        object RowValue(object oRow)
        {
            return Properties.ValueMember.Length == 0 ? oRow : FieldAccess.GetValue(Properties.DataSource, oRow, Properties.ValueMember);
        }

        string RowText(object oRow)
        {
            object o = Properties.DisplayMember.Length == 0 ? oRow : FieldAccess.GetValue(Properties.DataSource, oRow, Properties.DisplayMember);
            return o == null ? "" : Convert.ToString(o);
        }

        int IndexOfValue(object oValue)
        {
            if (oValue == null) return -1;
            for (int i = 0; i < m_aRows.Count; i++)
            {
                object v = RowValue(m_aRows[i]);
                if (Equals(v, oValue) || v != null && Convert.ToString(v) == Convert.ToString(oValue)) return i;
            }
            return -1;
        }

        protected override string GetDisplayText()
        {
            int i = IndexOfValue(EditValue);
            return i >= 0 ? RowText(m_aRows[i]) : "";
        }

        protected override void ShowValue()
        {
            ComboBox cb = (ComboBox)m_cInner;
            int i = IndexOfValue(EditValue);
            if (i < cb.Items.Count) cb.SelectedIndex = i;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            ComboBox cb = m_cInner as ComboBox;
            if (cb == null) return;
            if (m_cHook == null || m_cHook.Source != Properties.DataSource)
            {
                if (m_cHook != null) m_cHook.Dispose();
                m_cHook = new IBindingListHook(Properties.DataSource, LoadRows);
            }
            LoadRows();
        }

        void LoadRows()
        {
            ComboBox cb = (ComboBox)m_cInner;
            m_aRows.Clear();
            IList aList = IBindingListHook.GetList(Properties.DataSource);
            if (aList != null) foreach (object o in aList) m_aRows.Add(o);
            m_bSync = true;
            try
            {
                cb.BeginUpdate();
                cb.Items.Clear();
                foreach (object o in m_aRows) cb.Items.Add(RowText(o));
                cb.EndUpdate();
                cb.Enabled = !Properties.ReadOnly;
                ShowValue();
            }
            finally { m_bSync = false; }
            OnTextChanged(EventArgs.Empty);
        }
    }

    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        protected override Control CreateEditor()
        {
            DateTimePicker dp = new DateTimePicker();
            dp.Format = DateTimePickerFormat.Custom;
            dp.CustomFormat = " ";
            dp.ValueChanged += (s, e) => SetValueFromEditor(dp.Value.Date);
            dp.CloseUp += (s, e) => { if (EditValue == null) SetValueFromEditor(dp.Value.Date); };
            return dp;
        }

        protected override void OnEditorTextChanged() { }

        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override string GetDisplayText()
        {
            return EditValue is DateTime ? ((DateTime)EditValue).ToString("d") : "";
        }

        protected override void ShowValue()
        {
            DateTimePicker dp = (DateTimePicker)m_cInner;
            if (EditValue is DateTime)
            {
                DateTime d = (DateTime)EditValue;
                if (d < dp.MinDate) d = dp.MinDate;
                if (d > dp.MaxDate) d = dp.MaxDate;
                dp.Value = d;
                dp.CustomFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            }
            else dp.CustomFormat = " ";
        }
    }

    /// <summary>Shows its text as a link; clicking raises Click.</summary>
    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit() { Cursor = Cursors.Hand; }

        protected override RepositoryItem CreateProperties() { return new RepositoryItemHyperLinkEdit(); }
        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }

        /// <summary>
        /// No inner editor is made, so the text is only painted and cannot be edited, unlike
        /// DevExpress's HyperLinkEdit, which is a text editor.
        /// </summary>
        protected override Control CreateEditor() { return null; }

        public Size CalcBestSize()
        {
            Size s = TextRenderer.MeasureText(Text, Font);
            return new Size(s.Width + 6, Math.Max(s.Height + 4, Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color c = Properties.Appearance.Options.UseForeColor ? ForeColor : Color.Blue;
            using (Font f = new Font(Font, Font.Style | FontStyle.Underline))
                TextRenderer.DrawText(e.Graphics, Text, f, new Rectangle(2, 0, Width - 2, Height), c,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    public class PictureEdit : BaseEdit
    {
        public PictureEdit() { Size = new Size(100, 96); }

        protected override RepositoryItem CreateProperties() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        public Image Image
        {
            get
            {
                byte[] a = EditValue as byte[];
                if (a != null) return Image.FromStream(new MemoryStream(a));
                return EditValue as Image;
            }
            set { EditValue = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Image img = Image;
            if (img == null) return;
            Rectangle r = ClientRectangle;
            // Stretch and Zoom are drawn as in DevExpress, but any other mode, Squeeze included,
            // draws the image centred at full size, whereas DevExpress's Squeeze shrinks an image
            // that is too big for the box.
            if (Properties.SizeMode == PictureSizeMode.Stretch)
                e.Graphics.DrawImage(img, r);
            else if (Properties.SizeMode == PictureSizeMode.Zoom)
            {
                float f = Math.Min((float)r.Width / img.Width, (float)r.Height / img.Height);
                int w = (int)(img.Width * f), h = (int)(img.Height * f);
                e.Graphics.DrawImage(img, (r.Width - w) / 2, (r.Height - h) / 2, w, h);
            }
            else
                e.Graphics.DrawImage(img, (r.Width - img.Width) / 2, (r.Height - img.Height) / 2, img.Width, img.Height);
        }
    }

    /// <summary>Only the chosen index (held as EditValue, -1 for none) that the program's checks
    /// read; no form of the program creates one.</summary>
    public class RadioGroup : BaseEdit
    {
        public int SelectedIndex
        {
            get { return EditValue is int ? (int)EditValue : -1; }
            set { EditValue = value; }
        }
    }
}
