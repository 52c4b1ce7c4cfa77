/*
 * The viewer wrapper (AxSV12viewer) over the AxHost and control stand-ins, on a form.
 */
using System.Reflection;
using System.Windows.Forms;
using AxCasinoLib;
using Xunit;

namespace MaintenanceTool.Tests
{
    /// <summary>
    /// Exercises the AxSV12viewer wrapper on its own. The first test hosts the viewer on a shown
    /// form, so its control exists. It then sets values, reads them back and reaches the inner
    /// SV12viewerControl through the non-public GetOcx to see that Play and Reload arrived. The
    /// second test never adds the viewer to a form, and setting a property or calling Play then
    /// throws InvalidActiveXStateException.
    /// </summary>
    public class ViewerTests
    {
        [Fact]
        public void ValuesSetOnTheViewerReadBackAndPlayReachesTheControl()
        {
            using (Form form = new Form())
            {
                AxSV12viewer viewer = new AxSV12viewer();
                form.Controls.Add(viewer);
                // Showing the form creates the control; without this the calls below would throw
                // as in the second test.
                form.Show();
                viewer.IP = "10.0.0.5";
                viewer.HttpPort = 8080;
                viewer.RcvMode = 1;
                viewer.DispWidth = 640;
                viewer.Play();
                viewer.Reload();

                Assert.Equal("10.0.0.5", viewer.IP);
                Assert.Equal(8080, viewer.HttpPort);
                Assert.Equal(1, viewer.RcvMode);
                Assert.Equal(640, viewer.DispWidth);
                // GetOcx is non-public and declared on AxCasinoLib.AxHost, so reflection goes
                // through that type.
                SV12viewerControl control = (SV12viewerControl)typeof(AxCasinoLib.AxHost)
                    .GetMethod("GetOcx", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(viewer, null);
                Assert.True(control.Playing);
                // One Reload call leaves the count at exactly 1.
                Assert.Equal(1, control.ReloadCount);
            }
        }

        [Fact]
        public void AViewerWhoseControlWasNeverCreatedThrows()
        {
            // Never added to a form or shown, so its control is never created.
            AxSV12viewer viewer = new AxSV12viewer();
            Assert.Throws<AxCasinoLib.AxHost.InvalidActiveXStateException>(() => viewer.IP = "10.0.0.5");
            Assert.Throws<AxCasinoLib.AxHost.InvalidActiveXStateException>(() => viewer.Play());
        }
    }
}
