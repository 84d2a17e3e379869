// Stand-in for DevExpress XtraBars (RibbonControl, pages, groups, bar items): a strip docked at the top of the form,
// one tab per page, one box per group, one Windows Forms button per item whose click raises ItemClick.
// Own code, written from the callers; nothing of DevExpress.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarItem : Component
    {
        bool enabled = true;
        internal readonly List<Control> Views = new List<Control>();
        public int Id { get; set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public int ImageIndex { get; set; } = -1;
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemVisibility Visibility { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; foreach (var c in Views) c.Enabled = value; } }
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }
    }

    public class BarButtonItem : BarItem { }

    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
        public int Width { get; set; } = 100;
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonPageCategory : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class RibbonPage : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
    }

    public class RibbonPageGroup : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool AllowMinimize { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 118;
            Controls.Add(tabs);
        }

        /// <summary>
        /// These are stored and not drawn, so there is no application button or quick access
        /// toolbar as in DevExpress.
        /// </summary>
        public string ApplicationButtonText { get; set; }
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public ImageCollection Images { get; set; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }
        public List<RibbonPageCategory> PageCategories { get; } = new List<RibbonPageCategory>();
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public RibbonPage SelectedPage { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The ribbon is built once, at first handle creation, so pages, groups, items and
            // captions changed later are not shown, unlike DevExpress, whose ribbon updates as its
            // collections change.
            if (tabs.TabPages.Count == 0) Build();
        }

        void Build()
        {
            foreach (var page in Pages)
            {
                var tab = new TabPage(page.Text) { BackColor = Color.White };
                var strip = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (var group in page.Groups)
                    strip.Controls.Add(GroupBox(group, Height - 34));
                tab.Controls.Add(strip);
                tabs.TabPages.Add(tab);
                // SelectedPage only chooses the starting tab; picking another tab does not update
                // it, whereas DevExpress keeps SelectedPage in step with the shown page.
                if (page == SelectedPage) tabs.SelectedTab = tab;
            }
        }

        /// <summary>A box per group: large items take the full height, small ones stack three to a column.</summary>
        GroupBox GroupBox(RibbonPageGroup group, int height)
        {
            var box = new GroupBox { Text = group.Text, Height = height, Margin = new Padding(2, 0, 2, 0) };
            int top = 16, inner = height - top - 4, x = 4, y = top, columnWidth = 0;
            // Only Never hides an item here, so OnlyInCustomizing items also appear at run time,
            // which DevExpress does not do.
            foreach (var item in group.ItemLinks.Where(i => i.Visibility != BarItemVisibility.Never))
            {
                bool large = (item.RibbonStyle & RibbonItemStyles.Large) != 0 && !(item is BarEditItem);
                var c = ItemControl(item, large);
                var size = large ? new Size(c.Width, inner) : new Size(c.Width, inner / 3);
                if (large || y + size.Height > top + inner) { x += columnWidth; y = top; columnWidth = 0; }
                c.Bounds = new Rectangle(new Point(x, y), size);
                y += size.Height;
                columnWidth = Math.Max(columnWidth, size.Width);
                if (large) { x += size.Width; columnWidth = 0; y = top + inner; }
                box.Controls.Add(c);
            }
            box.Width = Math.Max(x + columnWidth + 4, TextRenderer.MeasureText(group.Text ?? "", Font).Width + 16);
            return box;
        }

        Control ItemControl(BarItem item, bool large)
        {
            Control c;
            var image = Images?.Images[item.ImageIndex];
            int textWidth = TextRenderer.MeasureText(item.Caption ?? "", Font).Width;
            if (item is BarEditItem edit)
            {
                var panel = new Panel { Width = textWidth + edit.Width + 8 };
                // Any editor other than a date edit becomes an empty drop-down list with no link
                // to a value, while DevExpress shows the repository item's own editor.
                Control editor = edit.Edit is RepositoryItemDateEdit ? (Control)new DateTimePicker { Format = DateTimePickerFormat.Short }
                    : new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                editor.SetBounds(textWidth + 6, 0, edit.Width, editor.Height);
                panel.Controls.Add(new Label { Text = item.Caption, AutoSize = true, Location = new Point(0, 4) });
                panel.Controls.Add(editor);
                c = panel;
            }
            else
            {
                if (image != null && !large) image = new Bitmap(image, 16, 16);
                var b = new Button { FlatStyle = FlatStyle.Flat, BackColor = Color.White, Image = image, TextAlign = ContentAlignment.MiddleLeft };
                b.FlatAppearance.BorderSize = 0;
                b.Text = item.RibbonStyle == RibbonItemStyles.SmallWithoutText && image != null ? "" : item.Caption;
                b.TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
                if (large) b.TextAlign = ContentAlignment.BottomCenter;
                b.Width = large ? Math.Max(textWidth, image?.Width ?? 0) + 16 : (b.Text.Length == 0 ? 0 : textWidth) + (image == null ? 0 : 20) + 16;
                b.Click += (s, e) => item.PerformClick();
                c = b;
            }
            c.Enabled = item.Enabled;
            item.Views.Add(c);
            return c;
        }
    }
}
