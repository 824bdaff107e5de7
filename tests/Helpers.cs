using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MLP_Soundboard_1_5;
using Xunit;

// The tests share the files beside the .exe, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MLP_Soundboard_1_5.Tests
{
    /// <summary>
    /// Each test starts on the shipped files beside the .exe, starts Form1 as Program does, and
    /// reads what the audio and Skype stand-ins write to standard output.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected static readonly string Root = Application.StartupPath;
        protected static readonly string Sounds = Root + "\\MyLittlePony_Soundfiles\\";
        protected static readonly string Calls = Root + "\\Skype_Soundfiles\\";
        protected static readonly string Data = Root + "\\data\\";
        protected readonly StringWriter output = new StringWriter();
        protected readonly List<string> messages = new List<string>();
        readonly System.Windows.Forms.Timer messageBoxes = new System.Windows.Forms.Timer { Interval = 100 };
        protected Form1 form;

        protected FormTest()
        {
            File.Copy(Root + "\\shipped\\options.opt", Root + "\\options.opt", true);
            File.WriteAllText(Root + "\\favourites.fav", "");
            foreach (string dir in new[] { Sounds, Calls })
            {
                Directory.CreateDirectory(dir + "Custom");
                Directory.CreateDirectory(dir + "Favourites");
                foreach (string file in Directory.GetFiles(dir, "*", SearchOption.AllDirectories).Where(f => !f.EndsWith("_placeholder.wav")))
                {
                    File.Delete(file);
                }
            }
            Console.SetOut(output);

            // A message box would wait for a click: it is noted and closed, so that a test fails
            // on it instead of hanging.
            messageBoxes.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    messages.Add(box.Text);
                    box.Close();
                }
            };
            messageBoxes.Start();
        }

        /// <summary>
        /// Two MP3 clips in Misc, tagged "alpha, beta" and "Episode 1", and "gamma" and
        /// "Episode 2".
        /// </summary>
        protected static void AddTaggedClips()
        {
            foreach (string file in Directory.GetFiles(Data, "#misc_tagged_*.mp3"))
            {
                File.Copy(file, Sounds + "Misc\\" + Path.GetFileName(file));
            }
        }

        /// <summary>
        /// A new Form1, shown so that Load runs; the one before is closed.
        /// </summary>
        protected Form1 Start()
        {
            Close();
            form = new Form1();
            form.Show();
            Pump();
            return form;
        }

        protected void Close()
        {
            if (form != null)
            {
                // The key hook stays registered otherwise, and would answer for a closed form.
                Field<Component>(form, "globalEventProvider1").Dispose();
                if (!form.IsDisposed)
                {
                    form.Close();
                    form.Dispose();
                }
                form = null;
            }
        }

        public void Dispose()
        {
            messageBoxes.Dispose();
            Close();
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                open.Dispose();
            }
            Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });
        }

        /// <summary>
        /// Runs what is queued on the message loop, work that threads Invoke included.
        /// </summary>
        protected static void Pump(int milliseconds = 300)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        protected T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected ToolStripMenuItem Menu(params string[] texts)
        {
            ToolStripItemCollection items = Find<MenuStrip>("menuStrip2").Items;
            ToolStripMenuItem item = null;
            foreach (string text in texts)
            {
                item = items.OfType<ToolStripMenuItem>().Single(i => i.Text == text);
                items = item.DropDownItems;
            }
            return item;
        }

        /// <summary>
        /// Opens the control's context menu as a right click does (WM_CONTEXTMENU), and clicks
        /// the item.
        /// </summary>
        protected static void ContextClick(ContextMenuStrip menu, Control source, string text)
        {
            Point point = source.PointToScreen(new Point(1, 1));
            Message message = Message.Create(source.Handle, 0x7B, source.Handle, (IntPtr)(point.X | point.Y << 16));
            typeof(Control).GetMethod("WmContextMenu", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(source, new object[] { message });
            Pump(100);
            menu.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == text).PerformClick();
            menu.Close();
            Pump(100);
        }

        protected Button Clip(string panel, string text)
        {
            FlowLayoutPanel buttons = Find<FlowLayoutPanel>(panel);
            Find<TabControl>("tabControl1").SelectedTab = (TabPage)buttons.Parent;
            Pump(100);
            return buttons.Controls.OfType<Button>().Single(b => b.Text.StartsWith(text));
        }

        protected string[] Lines()
        {
            return output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// A key pressed in the program's window, as the message loop hands it to the message
        /// filters, the key hook's among them.
        /// </summary>
        protected void Press(Keys key)
        {
            Message message = Message.Create(form.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            ((IMessageFilter)Field<Component>(form, "globalEventProvider1")).PreFilterMessage(ref message);
            Pump(100);
        }

        /// <summary>
        /// Runs action when the next modal window, a file or shortcut dialog, is open.
        /// </summary>
        protected static void WhenDialog(Action<Form> action)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                timer.Dispose();
                action(Application.OpenForms.Cast<Form>().Last());
            };
            timer.Start();
        }
    }
}
