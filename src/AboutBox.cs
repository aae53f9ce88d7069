/*
 * Fills the about dialog's caption, labels and description from attributes and the version of the
 * executing assembly, all inside the constructor. A generic helper looks up one attribute type and
 * projects a string from it, so a missing attribute gives an empty label.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace VeldeTo
{
    /// <summary>
    /// Name, version and copyright of the program, read from the assembly attributes set in the
    /// project file.
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            // Must come first: the labels and text box are created here, and setting their text
            // before this call would dereference null fields.
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            this.Text = String.Format("О программе {0}", assemblyAttribute<AssemblyTitleAttribute>(a => a.Title));
            this.labelProductName.Text = assemblyAttribute<AssemblyProductAttribute>(a => a.Product);
            this.labelVersion.Text = String.Format("Версия {0}", assembly.GetName().Version.ToString());
            this.labelCopyright.Text = assemblyAttribute<AssemblyCopyrightAttribute>(a => a.Copyright);
            this.labelCompanyName.Text = assemblyAttribute<AssemblyCompanyAttribute>(a => a.Company);
            this.textBoxDescription.Text = assemblyAttribute<AssemblyDescriptionAttribute>(a => a.Description);
        }

        private static string assemblyAttribute<T>(Func<T, string> value) where T : Attribute
        {
            T attribute = (T)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(T));
            return attribute == null ? string.Empty : value(attribute);
        }
    }
}
