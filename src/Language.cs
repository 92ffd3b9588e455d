namespace WinTaskGen_Advenced_v5
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// Puts the captions of a window into the chosen language. The list holds one entry per
    /// caption: OriText is the caption as designed, ChangeText the caption to show.
    /// </summary>
    public class Language
    {
        public struct _LangInfo
        {
            public string OriText;
            public string ChangeText;
        }

        /// <summary>
        /// The OriText of the entry each caption was taken from, so that a caption already
        /// changed to another language still finds its entry.
        /// </summary>
        private static ConditionalWeakTable<Control, string> m_Origin = new ConditionalWeakTable<Control, string>();

        /// <summary>
        /// Walks the control and all its children. Only captions change: forms, labels, buttons,
        /// check boxes, group boxes and tab pages; input controls keep their text.
        /// </summary>
        public void SetControlString(Control control, ref List<_LangInfo> lang)
        {
            if ((control is Form || control is Label || control is ButtonBase || control is GroupBox || control is TabPage) && control.Text.Trim() != "")
            {
                string origin;
                int index = -1;
                if (m_Origin.TryGetValue(control, out origin))
                    index = lang.FindIndex(delegate (_LangInfo item) { return item.OriText == origin; });
                if (index < 0)
                    index = lang.FindIndex(delegate (_LangInfo item) { return item.OriText == control.Text || item.ChangeText == control.Text; });
                if (index < 0)
                {
                    _LangInfo info = new _LangInfo();
                    info.OriText = control.Text;
                    info.ChangeText = control.Text;
                    lang.Add(info);
                    index = lang.Count - 1;
                }
                if (origin == null) m_Origin.Add(control, lang[index].OriText);
                control.Text = lang[index].ChangeText;
            }
            foreach (Control child in control.Controls)
            {
                SetControlString(child, ref lang);
            }
        }
    }
}
