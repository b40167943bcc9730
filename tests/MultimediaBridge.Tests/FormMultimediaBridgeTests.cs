/*
 * Drives the main window, FormMultimediaBridge, through its controls, found by name, and checks
 * their state, the captions of any message boxes and the bridge names that the bridge manager
 * lists. Every form in a run shares one process id and one bridges file, so a bridge made by one
 * form appears in the source list of another. The tests that make a bridge destroy it at the end,
 * so that a leftover bridge does not show up in the lists of later tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MultimediaBridge.Tests
{
    // The jobs of the main window, each run on the real form under Xvfb.
    public class FormMultimediaBridgeTests
    {
        private const string SoutParams = "sout=#transcode{vcodec=h264,vb=800} :udp{mux=ts,dst=127.0.0.1:1234} :sout-keep";

        private static FormMultimediaBridge ShowForm()
        {
            // Show followed by DoEvents lets the form's load and layout messages run before a test
            // reads or sets any control.
            FormMultimediaBridge form = new FormMultimediaBridge();
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // The search reaches nested containers because its second argument is true; a missing
            // name throws on the [0] index.
            return (T)form.Controls.Find(name, true)[0];
        }

        // Clicks the button and returns the caption of the message box that it showed, if any,
        // which a timer closes.
        private static string Click(Form form, string name)
        {
            // Forms that are already open are recorded, so the tick treats only a form that opens
            // after the click as the message box.
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            string caption = null;
            // The timer must start before PerformClick, because a message box shown by the click
            // handler blocks PerformClick in its own modal loop. This Windows Forms timer still
            // ticks inside that loop, so it can close the box every 200 ms.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f));
                if (box != null)
                {
                    caption = box.Text;
                    box.Close();
                }
            };
            timer.Start();
            Find<Button>(form, name).PerformClick();
            timer.Dispose();
            Application.DoEvents();
            return caption;
        }

        // Makes a receive bridge from the first source URL under the name bridge-csharp.
        private static FormMultimediaBridge ShowReceiveBridge()
        {
            FormMultimediaBridge form = ShowForm();
            // Checking stream mode first turns the next line into a real change of value, so
            // receive mode's CheckedChanged handler runs even when receive mode is already
            // checked.
            Find<RadioButton>(form, "radioStreamToNet").Checked = true;
            Find<RadioButton>(form, "radioReceiveStream").Checked = true;
            // A null caption means the click showed no message box, that is, the bridge was made
            // without an error.
            Assert.Null(Click(form, "buttonMakeBridge"));
            return form;
        }

        private static void Destroy(FormMultimediaBridge form)
        {
            Assert.Null(Click(form, "buttonDestroyBridge"));
            form.Close();
        }

        [Fact]
        public void Start_OpensMainWindowWithBridgeManager()
        {
            string title = null;
            Exception error = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 500 };
            // Entering the entry point blocks this thread, so the check runs in a tick inside the
            // form's message loop. Closing the form there is what lets the entry point return.
            timer.Tick += (sender, e) =>
            {
                // Stopping the timer first makes the tick run only once.
                timer.Stop();
                Form form = Application.OpenForms.Cast<Form>().Last();
                title = form.Text;
                try
                {
                    Find<RadioButton>(form, "radioStreamToNet").Checked = true;
                }
                catch (Exception ex)
                {
                    // The exception is stored and asserted after the message loop ends, instead of
                    // being thrown inside a timer handler.
                    error = ex;
                }
                form.Close();
            };
            timer.Start();

            typeof(FormMultimediaBridge).Assembly.EntryPoint.Invoke(null, null);

            Assert.Equal("Multimedia Bridge C# demo", title);
            Assert.Null(error);
        }

        [Fact]
        public void ReceiveMode_OffersSourcesAndBridgeName()
        {
            FormMultimediaBridge form = ShowForm();
            Find<RadioButton>(form, "radioStreamToNet").Checked = true;
            // Filling the params field before the mode switch shows that the switch empties it.
            Find<TextBox>(form, "textBoxParams").Text = "vb=1024";

            Find<RadioButton>(form, "radioReceiveStream").Checked = true;

            Assert.Equal(3, Find<ComboBox>(form, "comboSource").Items.Count);
            Assert.Equal("bridge-csharp", Find<ComboBox>(form, "comboDest").Text);
            Assert.True(Find<CheckBox>(form, "checkBoxRegisterDev").Enabled);
            Assert.Equal("", Find<TextBox>(form, "textBoxParams").Text);
            form.Close();
        }

        [Fact]
        public void RegisterDevice_PutsCreateVdevIntoParams()
        {
            FormMultimediaBridge form = ShowForm();
            Find<RadioButton>(form, "radioReceiveStream").Checked = true;
            CheckBox register = Find<CheckBox>(form, "checkBoxRegisterDev");

            register.Checked = true;
            // Checking the box sets the params field to exactly --create-vdev, and unchecking it
            // empties the field again.
            Assert.Equal("--create-vdev", Find<TextBox>(form, "textBoxParams").Text);
            register.Checked = false;
            Assert.Equal("", Find<TextBox>(form, "textBoxParams").Text);
            form.Close();
        }

        [Fact]
        public void MakeReceiveBridge_OpensBridgeInPlayerAndLocksControls()
        {
            FormMultimediaBridge form = ShowReceiveBridge();

            AxWMPLib.AxWindowsMediaPlayer player = Find<AxWMPLib.AxWindowsMediaPlayer>(form, "WMP");
            Assert.Equal("bridge-csharp", player.URL);
            Assert.True(player.Visible);
            Assert.False(Find<Button>(form, "buttonMakeBridge").Enabled);
            Assert.False(Find<ComboBox>(form, "comboSource").Enabled);
            Destroy(form);
        }

        [Fact]
        public void MakeBridge_WithEmptySource_ShowsErrorAndStaysEditable()
        {
            FormMultimediaBridge form = ShowForm();
            Find<RadioButton>(form, "radioReceiveStream").Checked = true;
            // An empty source makes the bridge manager's MakeBridge throw, and the test expects a
            // message box captioned Error, with the make button left enabled.
            Find<ComboBox>(form, "comboSource").Text = "";

            Assert.Equal("Error", Click(form, "buttonMakeBridge"));
            Assert.True(Find<Button>(form, "buttonMakeBridge").Enabled);
            Assert.False(Find<Button>(form, "buttonDestroyBridge").Enabled);
            form.Close();
        }

        [Fact]
        public void StreamMode_ListsInBridgesOfAnotherCopy()
        {
            // The receiver makes an in-bridge named bridge-csharp, and the sender reads it back
            // from the same bridges file.
            FormMultimediaBridge receiver = ShowReceiveBridge();
            FormMultimediaBridge sender = ShowForm();
            Find<TextBox>(sender, "textBoxParams").Text = "vb=1024";

            Find<RadioButton>(sender, "radioStreamToNet").Checked = true;

            Assert.Contains("bridge-csharp", Find<ComboBox>(sender, "comboSource").Items.Cast<string>());
            Assert.Equal(5, Find<ComboBox>(sender, "comboDest").Items.Count);
            Assert.False(Find<CheckBox>(sender, "checkBoxRegisterDev").Enabled);
            Assert.Equal("", Find<TextBox>(sender, "textBoxParams").Text);
            sender.Close();
            Destroy(receiver);
        }

        [Fact]
        public void MakeOutgoingStream_PreviewsSoutAddress()
        {
            FormMultimediaBridge receiver = ShowReceiveBridge();
            FormMultimediaBridge sender = ShowForm();
            Find<RadioButton>(sender, "radioStreamToNet").Checked = true;
            ComboBox source = Find<ComboBox>(sender, "comboSource");
            source.SelectedIndex = source.Items.IndexOf("bridge-csharp");
            // With the name left empty, the bridge name comes from the dst part of SoutParams.
            // Because an in-bridge named bridge-csharp exists, the bridge manager records this
            // bridge as an out-bridge.
            Find<ComboBox>(sender, "comboDest").Text = "";
            Find<TextBox>(sender, "textBoxParams").Text = SoutParams;

            Assert.Null(Click(sender, "buttonMakeBridge"));
            Label info = Find<Label>(sender, "labelUrlInfo");
            DateTime end = DateTime.Now.AddSeconds(10);
            // The label changes after the click has already returned, so the loop pumps messages
            // every 50 ms for up to 10 seconds before the assertion.
            while (!info.Text.StartsWith("Playing") && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }

            Assert.Equal("Playing: udp://127.0.0.1:1234 ...", info.Text);
            Assert.True(Find<Panel>(sender, "panelPreview").Visible);
            Destroy(sender);
            Destroy(receiver);
        }

        [Fact]
        public void DestroyBridge_FreesInBridgeAndUnlocksControls()
        {
            FormMultimediaBridge receiver = ShowReceiveBridge();

            Assert.Null(Click(receiver, "buttonDestroyBridge"));

            Assert.True(Find<Button>(receiver, "buttonMakeBridge").Enabled);
            Assert.False(Find<Button>(receiver, "buttonDestroyBridge").Enabled);
            // Switching to stream mode rebuilds the source list from the bridge manager, so it
            // shows whether the destroyed in-bridge is gone.
            Find<RadioButton>(receiver, "radioStreamToNet").Checked = true;
            Assert.DoesNotContain("bridge-csharp", Find<ComboBox>(receiver, "comboSource").Items.Cast<string>());
            receiver.Close();
        }
    }
}
