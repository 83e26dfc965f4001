/*
 * Keeps a process-wide dictionary of interface strings loaded from a file of ID=text lines.
 * LanguageHelper walks a control tree and replaces the Text of any control whose Tag holds a
 * string ID. Load must run before lookups, or every ID is returned unchanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// 界面字符串表：每行 "ID=文本"
    /// </summary>
    public static class Language
    {
        private static readonly Dictionary<string, string> strings = new Dictionary<string, string>();

        public static void Load(string fileName)
        {
            // The table is cleared first, so each Load fully replaces the previous strings.
            strings.Clear();
            foreach (string line in File.ReadAllLines(fileName))
            {
                int index = line.IndexOf('=');
                // Only the first '=' splits the line, so "A=B=C" maps A to "B=C". Lines with no
                // '=' or with '=' at position 0 are skipped. A later duplicate key overwrites the
                // earlier one.
                if (index > 0)
                {
                    strings[line.Substring(0, index).Trim()] = line.Substring(index + 1).Trim();
                }
            }
        }

        /// <summary>
        /// 表中没有的 ID 原样返回
        /// </summary>
        public static string StringByID(string id)
        {
            string text;
            // A missing ID is returned as it stands, so an untranslated control shows its ID
            // instead of failing.
            return strings.TryGetValue(id, out text) ? text : id;
        }
    }

    /// <summary>
    /// 把 Tag 中的字符串 ID 换成界面文本
    /// </summary>
    public class LanguageHelper
    {
        public void SetLanguage(Control control)
        {
            // A non-string or empty Tag leaves that control's Text unchanged, but its children are
            // still visited. The recursion goes as deep as the controls are nested.
            string id = control.Tag as string;
            if (!string.IsNullOrEmpty(id))
            {
                control.Text = Language.StringByID(id);
            }
            foreach (Control subCtrl in control.Controls)
            {
                SetLanguage(subCtrl);
            }
        }
    }
}
