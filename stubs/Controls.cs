// Stand-in for a third-party WinForms control the SE plug-in's forms use (not the real control):
// a combo box whose items can be ticked; its Text shows the ticked items joined by ValueSeparator.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace CheckComboBoxTest
{
    public class CheckedComboBox : ComboBox
    {
        // Check state per item, kept beside a snapshot of Items so that edits of Items reset it.
        private readonly List<object> known = new List<object>();
        private readonly List<CheckState> states = new List<CheckState>();
        private string valueSeparator = ", ";
        private bool syncing;

        public CheckedComboBox()
        {
            DrawMode = DrawMode.OwnerDrawVariable;
        }

        /// <summary>Whether choosing an item in the list ticks or unticks it.</summary>
        public bool CheckOnClick { get; set; }

        public string ValueSeparator { get { return valueSeparator; } set { valueSeparator = value ?? ""; UpdateText(); } }

        public void SetItemCheckState(int index, CheckState state)
        {
            Sync();
            if (index < 0 || index >= states.Count) throw new ArgumentOutOfRangeException("index");
            states[index] = state;
            UpdateText();
            Invalidate();
        }

        public CheckState GetItemCheckState(int index)
        {
            Sync();
            if (index < 0 || index >= states.Count) throw new ArgumentOutOfRangeException("index");
            return states[index];
        }

        public bool GetItemChecked(int index) { return GetItemCheckState(index) != CheckState.Unchecked; }

        public void SetItemChecked(int index, bool value)
        {
            SetItemCheckState(index, value ? CheckState.Checked : CheckState.Unchecked);
        }

        /// <summary>The ticked items (checked or indeterminate), in list order.</summary>
        public List<object> CheckedItems
        {
            get
            {
                Sync();
                List<object> list = new List<object>();
                for (int i = 0; i < states.Count; i++) if (states[i] != CheckState.Unchecked) list.Add(known[i]);
                return list;
            }
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            int i = SelectedIndex;
            if (CheckOnClick && i >= 0)
                SetItemCheckState(i, GetItemCheckState(i) == CheckState.Unchecked ? CheckState.Checked : CheckState.Unchecked);
            if (IsHandleCreated) BeginInvoke((Action)UpdateText); else UpdateText();
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            UpdateText();
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            base.OnMeasureItem(e);
            e.ItemHeight = Math.Max(e.ItemHeight, Font.Height + 2);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                CheckState state = GetItemCheckState(e.Index);
                Size box = CheckBoxRenderer.GetGlyphSize(e.Graphics, CheckBoxState.UncheckedNormal);
                Point at = new Point(e.Bounds.X + 1, e.Bounds.Y + Math.Max(0, (e.Bounds.Height - box.Height) / 2));
                CheckBoxRenderer.DrawCheckBox(e.Graphics, at, state == CheckState.Checked ? CheckBoxState.CheckedNormal
                    : state == CheckState.Indeterminate ? CheckBoxState.MixedNormal : CheckBoxState.UncheckedNormal);
                Rectangle textArea = new Rectangle(e.Bounds.X + box.Width + 4, e.Bounds.Y, Math.Max(0, e.Bounds.Width - box.Width - 4), e.Bounds.Height);
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, textArea, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        /// <summary>The ticked items joined by ValueSeparator (kept up to date when Items change).</summary>
        public override string Text
        {
            get { Sync(); return base.Text; }
            set { base.Text = value; }
        }

        // Brings the check states in line with Items; when Items changed, the shown text is redone.
        private void Sync()
        {
            if (syncing) return;
            bool changed = false;
            int n = Items.Count;
            for (int i = 0; i < n; i++)
            {
                object item = Items[i];
                if (i < known.Count && ReferenceEquals(known[i], item)) continue;
                changed = true;
                if (i < known.Count) { known[i] = item; states[i] = CheckState.Unchecked; }
                else { known.Add(item); states.Add(CheckState.Unchecked); }
            }
            if (known.Count > n) { changed = true; known.RemoveRange(n, known.Count - n); states.RemoveRange(n, states.Count - n); }
            if (changed) UpdateText();
        }

        private void UpdateText()
        {
            Sync();
            if (syncing || DropDownStyle == ComboBoxStyle.DropDownList) return; // a list-only box cannot show free text
            syncing = true;
            try
            {
                string text = string.Join(valueSeparator, CheckedItems.Select(o => GetItemText(o)).ToArray());
                if (base.Text != text) base.Text = text;
            }
            finally { syncing = false; }
        }
    }
}
