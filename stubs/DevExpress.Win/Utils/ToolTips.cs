// Stand-in for DevExpress.Utils' SuperToolTip and ToolTipItem: the texts a control shows as
// its tooltip.
using System.Collections.Generic;

namespace DevExpress.Utils
{
    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class SuperToolTip
    {
        public SuperToolTip() { Items = new List<ToolTipItem>(); }
        public List<ToolTipItem> Items { get; private set; }

        internal string GetText()
        {
            List<string> a = new List<string>();
            foreach (ToolTipItem t in Items) a.Add(t.Text);
            return string.Join("\n", a);
        }
    }
}
