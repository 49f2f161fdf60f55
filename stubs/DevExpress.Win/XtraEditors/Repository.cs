// Stand-in for DevExpress XtraEditors' repository items (the Properties of each editor), their
// buttons, lookup columns, masks and the related enums: settings that raise Changed so the
// editor that owns them (or a grid holding them) applies them.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, RegEx }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }

        static readonly string[] s_aProbe = { "", "A", "a", "0", " ", "AA", "aa", "00", "Aa", "A0" };

        /// <summary>True when typing may lead from this text to one the RegEx mask accepts.</summary>
        public bool IsAcceptable(string csText)
        {
            if (MaskType != MaskType.RegEx || string.IsNullOrEmpty(EditMask) || csText.Length == 0) return true;
            Regex r = new Regex("^(?:" + EditMask + ")$");
            foreach (string s in s_aProbe)
                if (r.IsMatch(csText + s)) return true;
            return false;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, UltraFlat }
    public enum ButtonPredefines { Ellipsis, Combo }
    public enum PictureSizeMode { Clip, Stretch, Zoom }

    /// <summary>A list that tells its owner when it changes.</summary>
    public class NotifyCollection<T> : Collection<T>
    {
        public event EventHandler Changed;
        public void AddRange(T[] aItems) { foreach (T o in aItems) Items.Add(o); OnChanged(); }
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int i, T o) { base.InsertItem(i, o); OnChanged(); }
        protected override void RemoveItem(int i) { base.RemoveItem(i); OnChanged(); }
        protected override void SetItem(int i, T o) { base.SetItem(i, o); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }

    public class ComboBoxItemCollection : NotifyCollection<object> { }
    public class EditorButtonCollection : NotifyCollection<EditorButton> { }
    public class LookUpColumnInfoCollection : NotifyCollection<LookUpColumnInfo> { }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines eKind) { Kind = eKind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string csFieldName, string csCaption, int nWidth, FormatType eFormatType,
            string csFormatString, bool bVisible, HorzAlignment eAlignment, ColumnSortOrder eSortOrder)
        {
            FieldName = csFieldName; Caption = csCaption;
        }
        public string FieldName { get; private set; }
        public string Caption { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        int m_nInit;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { OnChanged(); };
        }

        /// <summary>Raised when a setting changes (not between BeginInit and EndInit).</summary>
        public event EventHandler Changed;
        protected void OnChanged() { if (m_nInit == 0) Changed?.Invoke(this, EventArgs.Empty); }

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; private set; }
        BorderStyles m_eBorder;
        public BorderStyles BorderStyle { get { return m_eBorder; } set { m_eBorder = value; OnChanged(); } }
        bool m_bReadOnly;
        public bool ReadOnly { get { return m_bReadOnly; } set { m_bReadOnly = value; OnChanged(); } }

        public void BeginInit() { m_nInit++; }
        public void EndInit() { if (--m_nInit == 0) OnChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit() { Mask = new MaskProperties(); }
        public MaskProperties Mask { get; private set; }
        int m_nMaxLength;
        public int MaxLength { get { return m_nMaxLength; } set { m_nMaxLength = value; OnChanged(); } }
        CharacterCasing m_eCasing;
        public CharacterCasing CharacterCasing { get { return m_eCasing; } set { m_eCasing = value; OnChanged(); } }
        string m_csNullText = "";
        public string NullText { get { return m_csNullText; } set { m_csNullText = value ?? ""; OnChanged(); } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.Changed += delegate { OnChanged(); };
        }
        public EditorButtonCollection Buttons { get; private set; }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.Changed += delegate { OnChanged(); };
        }
        public ComboBoxItemCollection Items { get; private set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit() { VistaTimeProperties = new RepositoryItemTimeEdit(); }
        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object m_oDataSource;
        string m_csDisplay = "", m_csValue = "";

        public RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection();
            Columns.Changed += delegate { OnChanged(); };
        }
        public LookUpColumnInfoCollection Columns { get; private set; }
        public object DataSource { get { return m_oDataSource; } set { m_oDataSource = value; OnChanged(); } }
        public string DisplayMember { get { return m_csDisplay; } set { m_csDisplay = value ?? ""; OnChanged(); } }
        public string ValueMember { get { return m_csValue; } set { m_csValue = value ?? ""; OnChanged(); } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode m_eSizeMode;
        public PictureSizeMode SizeMode { get { return m_eSizeMode; } set { m_eSizeMode = value; OnChanged(); } }
    }
}
