using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PortControl;
using Xunit;

// The port, the windows and the stand-in camera are single instances: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CameraControl.Tests
{
    /// <summary>
    /// The stand-in camera on Camera Link port 0 (stubs/clallserial), seeded through the file that
    /// CLALLSERIAL_CAMERA names.
    /// </summary>
    public static class Camera
    {
        public static string SettingsFile
        {
            get { return Path.Combine(Application.CommonAppDataPath, "PortParameter.xml"); }
        }

        /// <summary>Saves settings for Camera Link port 0 at 9600 and opens the port with Run.</summary>
        public static void Connect(params string[] seed)
        {
            string path = Path.Combine(Path.GetTempPath(), "camera-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllLines(path, seed);
            Environment.SetEnvironmentVariable("CLALLSERIAL_CAMERA", path);
            ClassPortControl pc = ClassPortControl.Instance;
            pc.Run(false);
            pc.PortClose();
            pc.Param.iSelectPort = PortParameter.CL_ALL_SERIAL;
            pc.Param.iIndex = 0;
            pc.Param.iBaudRate = 9600;
            pc.Param.strManuName = pc.m_strAllManufacture[0];
            pc.Param.strPortID = pc.m_strAllPortId[0];
            pc.Param.iHsTimeOut = 3000;
            pc.XmlFileSave();
            pc.Run();
            Assert.True(pc.IsPortOpen());
        }

        public static uint ReadUint(int address)
        {
            uint value = 0;
            Assert.Equal(ErrorCode.SUCCESS, ClassPortControl.Instance.GetUintValue(ref value, address));
            return value;
        }

        public static int Read(int address)
        {
            int value = 0;
            Assert.Equal(ErrorCode.SUCCESS, ClassPortControl.Instance.GetIntValue(ref value, address));
            return value;
        }

        public static void Write(int address, int value)
        {
            Assert.Equal(ErrorCode.SUCCESS, ClassPortControl.Instance.SetIntValue(value, address));
        }

        public static string Log
        {
            get { return FormPortLogWindow.Instance.LogTextBox.Text; }
        }
    }

    /// <summary>
    /// Answers a modal window from inside its own message loop: a timer finds a form that
    /// matches and hands it to the action (once, or every new one with repeat). A failed
    /// assertion closes the form and is thrown again by Dispose.
    /// </summary>
    public sealed class Modal : IDisposable
    {
        private readonly Timer m_timer = new Timer();
        private Form m_last;
        private Exception m_error;
        public bool Handled;

        public Modal(Func<Form, bool> match, Action<Form> action, bool repeat = false)
        {
            m_timer.Interval = 50;
            m_timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f != m_last && match(f));
                if (form == null || (Handled && !repeat)) return;
                Handled = true;
                m_last = form;
                if (!repeat) m_timer.Stop();
                try
                {
                    action(form);
                }
                catch (Exception ex)
                {
                    m_error = m_error ?? ex;
                    form.Close();
                }
            };
            m_timer.Start();
        }

        public static Modal Of<T>(Action<T> action) where T : Form
        {
            return new Modal(f => f is T, f => action((T)f));
        }

        /// <summary>Answers message boxes with result; each text goes to message.</summary>
        public static Modal MessageBox(Action<string> message, DialogResult result = DialogResult.OK, bool repeat = false)
        {
            return new Modal(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                FieldInfo field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                message(field == null ? f.Text : (string)field.GetValue(f));
                f.DialogResult = result;
                f.Close();
            }, repeat);
        }

        public void Dispose()
        {
            m_timer.Dispose();
            if (m_error != null) throw new Exception("in a modal window: " + m_error.Message, m_error);
        }
    }

    public static class Ui
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            Control[] found = root.Controls.Find(name, true);
            Assert.True(found.Length > 0, "no control " + name);
            return (T)found[0];
        }

        /// <summary>A private field of the object, e.g. a control a form keeps.</summary>
        public static T Field<T>(object target, string name)
        {
            FieldInfo fi = target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            Assert.True(fi != null, "no field " + name);
            return (T)fi.GetValue(target);
        }

        /// <summary>Activates a window just shown and puts the focus in its basic tab, as a user's first click does.</summary>
        public static T Focused<T>(T form) where T : Form
        {
            form.Activate();
            Field<TextBox>(form, "textBoxGain").Focus();
            Application.DoEvents();
            return form;
        }

        /// <summary>Ends a scroll at value, as a drag that lets go there does.</summary>
        public static void Scroll(object form, string bar, string handler, int value)
        {
            Field<ScrollBar>(form, bar).Value = value;
            Call(form, handler, Field<ScrollBar>(form, bar), new ScrollEventArgs(ScrollEventType.EndScroll, value));
        }

        /// <summary>Types text into a box and presses Enter.</summary>
        public static void Enter(object form, string box, string handler, string text)
        {
            Field<TextBox>(form, box).Focus();
            Field<TextBox>(form, box).Text = text;
            Call(form, handler, Field<TextBox>(form, box), new KeyPressEventArgs('\r'));
        }

        /// <summary>Picks an item in a combo box as a user does.</summary>
        public static void Pick(object form, string combo, string handler, int index)
        {
            Field<ComboBox>(form, combo).SelectedIndex = index;
            Call(form, handler, Field<ComboBox>(form, combo), EventArgs.Empty);
        }

        /// <summary>Clicks an item of the context menu opened on a control.</summary>
        public static void ContextMenuClick(object form, string menu, string source, string item)
        {
            ContextMenuStrip cms = Field<ContextMenuStrip>(form, menu);
            FieldInfo sourceControl = typeof(ContextMenuStrip).GetField("source_control", BindingFlags.NonPublic | BindingFlags.Instance);
            sourceControl.SetValue(cms, Field<Control>(form, source));
            Field<ToolStripMenuItem>(form, item).PerformClick();
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo mi = target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            Assert.True(mi != null, "no method " + method);
            return mi.Invoke(target, args);
        }
    }
}
