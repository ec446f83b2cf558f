using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Plus4GameEditor.Tests
{
    /// <summary>
    /// The program's main window, started the way Program.Main does, with its editors. The
    /// editors' controls and handlers are private, as the designer writes them, and are reached
    /// by name. An exception thrown while a control paints or handles a message fails the test
    /// when the window is disposed.
    /// </summary>
    public sealed class App : IDisposable
    {
        private static readonly List<Exception> _errors = new List<Exception>();

        static App()
        {
            Application.ThreadException += (sender, e) => _errors.Add(e.Exception);
        }

        public MainForm MainForm { get; }

        public App()
        {
            _errors.Clear();
            MainForm = new MainForm();
            MainForm.Show();
            Application.DoEvents();
        }

        public GameData GameData => Get<GameData>(MainForm, "_gameData");
        public LevelEditor LevelEditor => Get<LevelEditor>(MainForm, "_levelEditor");
        public MapEditor MapEditor => Get<MapEditor>(MainForm, "_mapEditor");
        public ShapeEditor ShapeEditor => Get<ShapeEditor>(MainForm, "_shapeEditor");
        public MiscEditor MiscEditor => Get<MiscEditor>(MainForm, "_miscEditor");

        /// <summary>
        /// Shows the editor tab at index: 0 level, 1 map, 2 shape, 3 misc.
        /// </summary>
        public void ShowTab(int index)
        {
            Get<TabControl>(MainForm, "tabEditors").SelectedIndex = index;
            Application.DoEvents();
        }

        public void Dispose()
        {
            Application.DoEvents();
            MainForm.Dispose();
            Assert.Empty(_errors);
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Calls a private handler or method of owner.
        /// </summary>
        public static object Call(object owner, string name, params object[] args)
        {
            MethodInfo method = owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                return method.Invoke(owner, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Calls an event handler such as a button's Click.
        /// </summary>
        public static void Click(object owner, string handler)
        {
            Call(owner, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Presses a button as a user does; a disabled or hidden button fails the test.
        /// </summary>
        public static void Press(object owner, string button)
        {
            Button control = Get<Button>(owner, button);
            Assert.True(control.Enabled && control.Visible, button + " cannot be pressed");
            control.PerformClick();
        }

        public static void Mouse(object owner, string handler, MouseButtons button, int x, int y)
        {
            Call(owner, handler, null, new MouseEventArgs(button, 1, x, y, 0));
        }

        /// <summary>
        /// Calls a key handler, such as a control's KeyDown, with keys.
        /// </summary>
        public static void Key(object owner, string handler, Keys keys)
        {
            Call(owner, handler, null, new KeyEventArgs(keys));
        }

        /// <summary>
        /// Calls a paint handler on a new bitmap of the given size and returns the bitmap.
        /// </summary>
        public static Bitmap Paint(object owner, string handler, int width, int height)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                Call(owner, handler, null, new PaintEventArgs(graphics, new Rectangle(0, 0, width, height)));
            }
            return bitmap;
        }

        /// <summary>
        /// Runs action and answers every message box it opens with result; returns the captions
        /// of the boxes that were shown.
        /// </summary>
        public static List<string> AnswerMessageBoxes(DialogResult result, Action action)
        {
            List<string> captions = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
                {
                    captions.Add(form.Text);
                    form.DialogResult = result;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return captions;
        }
    }
}
