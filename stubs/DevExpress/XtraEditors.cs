// Stand-in for DevExpress XtraEditors (SimpleButton, LabelControl, ComboBoxEdit, DateEdit, repository items)
// on the matching Windows Forms controls. Own code, written from the callers; nothing of DevExpress.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum FindMode { Default, Always, FindClick }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles ButtonStyle { get; set; }
        public ImageLocation ImageLocation { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Appearance colours and the flat style are applied once, when the control is created.
            // Unlike DevExpress, later changes to Appearance or LookAndFeel are not shown.
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
            if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            if (ButtonStyle == BorderStyles.Flat || LookAndFeel.Style == LookAndFeelStyle.Flat) FlatStyle = FlatStyle.Flat;
        }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Appearance.Font != null) Font = Appearance.Font;
        }
    }

    /// <summary>A ComboBox whose list is Properties.Items; typing is allowed unless TextEditStyle hides the editor.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox();
            Properties.Items.Owner = this;
        }

        public RepositoryItemComboBox Properties { get; }

        public object EditValue
        {
            get => SelectedItem ?? (Text.Length == 0 ? null : Text);
            set { if (value != null && Items.Contains(value)) SelectedItem = value; else { SelectedIndex = -1; Text = value?.ToString() ?? ""; } }
        }
    }

    /// <summary>A DateTimePicker that may be empty (EditValue null, DateTime == DateTime.MinValue).</summary>
    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            ShowCheckBox = true;
            Format = DateTimePickerFormat.Short;
        }

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();

        public object EditValue
        {
            get => Checked ? (object)Value.Date : null;
            set { if (value is DateTime d) { Value = d; Checked = true; } else Checked = false; }
        }

        public DateTime DateTime
        {
            get => Checked ? Value.Date : DateTime.MinValue;
            set => EditValue = value;
        }

        public override void ResetText() { Checked = false; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, DropDown, Ellipsis, Delete, OK, Close, Right, Left, Up, Down, Plus, Minus, Redo, Undo, Search, Clear }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    /// <summary>Items of a combo box; every change is made on the list of the ComboBoxEdit that owns them.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        internal ComboBox Owner;
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Owner?.Items.Insert(index, item); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Owner?.Items.RemoveAt(index); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); if (Owner != null) Owner.Items[index] = item; }
        protected override void ClearItems() { base.ClearItems(); Owner?.Items.Clear(); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        /// <summary>
        /// These do nothing in this stub. In DevExpress, BeginInit and EndInit bracket
        /// initialization and defer updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        TextEditStyles textEditStyle;
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public TextEditStyles TextEditStyle
        {
            get => textEditStyle;
            set
            {
                textEditStyle = value;
                // DisableTextEditor and HideTextEditor both become DropDownList. So the two
                // styles, which DevExpress draws differently, look the same here.
                if (Items.Owner != null) Items.Owner.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItem { }

    public class RepositoryItemDateEdit : RepositoryItem
    {
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}
