/*
 * Stand-in for the helper programs (IP setting tool, update tool) that the Maintenance tab starts
 * from the exe's folder; the real ones are not available here. The build copies this program
 * under each helper's file name, and it opens a window naming the helper it stands in for.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace HelperTool
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // The tool joins the helper's name to its folder with '\', which is no separator here.
            string name = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location.Replace('\\', '/'));
            Form form = new Form();
            form.Text = name;
            form.ClientSize = new Size(420, 120);
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Text = "Stand-in for the helper program " + name + ".\nThe real program is not available here.";
            form.Controls.Add(label);
            Application.Run(form);
        }
    }
}
