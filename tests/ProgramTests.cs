/*
 * Runs the real entry point on an STA thread and reads the window's title and icon on the window's
 * own thread. It then closes the window and checks that the thread ends.
 */
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DeductionSpace.Properties;
using Xunit;

namespace DeductionSpace.Tests {
    public class ProgramTests {
        [Fact]
        public void MainOpensTheWindowWithThePuzzleIcon() {
            var main = new Thread(() => typeof(Resources).Assembly.EntryPoint.Invoke(null, null));
            main.SetApartmentState(ApartmentState.STA);
            main.Start();
            // Polls up to 100 times at 100 ms each, about ten seconds in all; if no form opens,
            // OpenForms[0] throws.
            for (int i = 0; i < 100 && Application.OpenForms.Count == 0; i++)
                Thread.Sleep(100);
            Form window = Application.OpenForms[0];
            string text = null;
            byte[] icon = null;
            window.Invoke((MethodInvoker)(() => {
                text = window.Text;
                icon = Bytes(window.Icon);
                // Closing the only window ends Application.Run, so Main returns and the Join below
                // can succeed.
                window.Close();
            }));
            Assert.True(main.Join(10000));
            Assert.Equal("DeductionSpace", text);
            Assert.Equal(Bytes(Resources.puzzle), icon);
        }

        static byte[] Bytes(System.Drawing.Icon icon) {
            var stream = new MemoryStream();
            icon.Save(stream);
            return stream.ToArray();
        }
    }
}
