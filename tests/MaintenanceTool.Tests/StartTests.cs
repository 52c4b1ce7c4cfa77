/*
 * The main window's start and its settings file.
 */
using System.Windows.Forms;
using Xunit;

namespace MaintenanceTool.Tests
{
    /// <summary>
    /// Checks how the main window starts and which settings it keeps. Every form here comes from
    /// Ui.NewForm, which deletes the settings file first, except the second form in the first test.
    /// That form is built directly so that it reads what the first form saved when it closed. The
    /// second test changes the layout by raising PreviewKeyDown on the viewer and clicking the size
    /// button, and it checks sizes and visibility after each toggle.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void TheWindowStartsOnVideoEncodingAndKeepsPortAndMulticastBetweenRuns()
        {
            Form1 form = Ui.NewForm();
            // The tab at index 2 must be selected at start.
            Assert.Equal(2, Ui.Get<TabControl>(form, "tabControl_menu").SelectedIndex);
            Assert.Equal("h264", Ui.Get<ComboBox>(form, "comboBox_EncType1").Text);
            Assert.Equal("h264", Ui.Get<ComboBox>(form, "comboBox_EncType2").Text);
            Assert.Equal("1536", Ui.Get<ComboBox>(form, "comboBox_BitrateValue1").Text);
            // A start width of 640 matches the 640 by 480 size that the second Ctrl+F restores.
            Assert.Equal(640, Ui.Get<AxCasinoLib.AxSV12viewer>(form, "axSV12viewer").DispWidth);
            // Only the controls are changed; the reopened form sees the values, so closing must
            // write them to the settings file.
            Ui.Get<TextBox>(form, "textBox_HTTPPort").Text = "8081";
            Ui.Get<CheckBox>(form, "checkBox_Multicast").Checked = false;
            Ui.Close(form);

            // No Pump follows Show, so the checks read what the constructor and Show left.
            Form1 again = new Form1();
            again.Show();
            Assert.Equal("8081", Ui.Get<TextBox>(again, "textBox_HTTPPort").Text);
            Assert.False(Ui.Get<CheckBox>(again, "checkBox_Multicast").Checked);
            // The private field mIsMulticast must follow the restored checkbox, not only the box
            // itself.
            Assert.False(Ui.Get<bool>(again, "mIsMulticast"));
            Ui.Close(again);
        }

        [Fact]
        public void CtrlFTogglesFullViewAndTheSizeButtonCollapsesTheList()
        {
            Form1 form = Ui.NewForm();
            AxCasinoLib.AxSV12viewer viewer = Ui.Get<AxCasinoLib.AxSV12viewer>(form, "axSV12viewer");
            // The first Ctrl+F makes the viewer fill the client area and its display width match.
            // The second puts it back at 640 by 480, placed where richTextBox1 is.
            Ui.Raise(viewer, "PreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Control | Keys.F));
            Assert.Equal(form.ClientSize, viewer.Size);
            Assert.Equal(form.ClientSize.Width, viewer.DispWidth);
            Ui.Raise(viewer, "PreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Control | Keys.F));
            Assert.Equal(new System.Drawing.Size(640, 480), viewer.Size);
            Assert.Equal(Ui.Get<RichTextBox>(form, "richTextBox1").Location, viewer.Location);

            // The size button toggles: the first press grows the grid past 210 and hides the tab
            // control, the second restores both; the viewer stays visible throughout.
            Ui.Click(form, "button_changesize");
            Assert.True(Ui.Grid(form).Height > 210);
            Assert.False(Ui.Get<TabControl>(form, "tabControl_menu").Visible);
            Ui.Click(form, "button_changesize");
            Assert.Equal(210, Ui.Grid(form).Height);
            Assert.True(Ui.Get<TabControl>(form, "tabControl_menu").Visible);
            Assert.True(viewer.Visible);
            Ui.Close(form);
        }
    }
}
