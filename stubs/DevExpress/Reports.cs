// A small stand-in for DevExpress XtraReports (not available here). No report renderer is
// rebuilt: a report is a component holding XRLabel fields, and ExportToPdf writes their
// texts out as plain UTF-8 text ("name: text" per label), not as a real PDF.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component
    {
        public string Name { get; set; }
        public virtual string Text { get; set; } = string.Empty;
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;

        public override string ToString() => Name ?? base.ToString();
    }

    public class XRLabel : XRControl
    {
    }

    public class XtraReport : Component
    {
        public string Name { get; set; }

        /// <summary>The report's labels: every XRLabel field or property of the report, base
        /// class members first, each type's members in declaration order, each label once.</summary>
        public IList<KeyValuePair<string, XRLabel>> GetLabels()
        {
            var result = new List<KeyValuePair<string, XRLabel>>();
            var seen = new HashSet<XRLabel>();
            var chain = new List<Type>();
            for (Type t = GetType(); t != null && t != typeof(XtraReport); t = t.BaseType) chain.Insert(0, t);

            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            foreach (Type type in chain)
            {
                var members = new List<MemberInfo>();
                members.AddRange(type.GetFields(flags));
                members.AddRange(type.GetProperties(flags));
                members.Sort((a, b) => a.MetadataToken.CompareTo(b.MetadataToken));
                foreach (MemberInfo member in members)
                {
                    XRLabel label = null;
                    var field = member as FieldInfo;
                    var property = member as PropertyInfo;
                    if (field != null && typeof(XRLabel).IsAssignableFrom(field.FieldType))
                        label = (XRLabel)field.GetValue(this);
                    else if (property != null && typeof(XRLabel).IsAssignableFrom(property.PropertyType)
                             && property.GetIndexParameters().Length == 0 && property.GetGetMethod(true) != null)
                        label = (XRLabel)property.GetValue(this, null);
                    if (label == null || !seen.Add(label)) continue;
                    string name = string.IsNullOrEmpty(label.Name) ? member.Name : label.Name;
                    result.Add(new KeyValuePair<string, XRLabel>(name, label));
                }
            }
            return result;
        }

        /// <summary>Writes "name: text" for each label (see GetLabels), one per line, as UTF-8
        /// text without a byte-order mark. This is a stand-in; the file is not a PDF.</summary>
        public void ExportToPdf(string path)
        {
            if (path == null) throw new ArgumentNullException(nameof(path));
            var sb = new StringBuilder();
            foreach (var pair in GetLabels())
                sb.Append(pair.Key).Append(": ").Append(pair.Value.Text ?? string.Empty).Append('\n');
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false));
        }
    }
}
