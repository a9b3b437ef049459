using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Romens.Common.Win;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// One dialog opened as the example host opens it, on its own data file. A timer answers each
    /// message box with Answer and keeps its text in Messages.
    /// </summary>
    internal sealed class Dialog : IDisposable
    {
        private static readonly string[] GoodData =
        {
            "GL.FCurrYear=2026", "GL.FCurrPeriod=12",
            "GL.FYFCurrYear=2026", "GL.FYFCurrPeriod=11",
            "GL.FYSCurrYear=2026", "GL.FYSCurrPeriod=11",
            "GL.YFZKCSH=1", "GL.YSZKCSH=1",
            "Right.00000260.业务成本计算=1", "Right.00000260.财务成本计算=1", "Right.00000262.财务成本计算=1",
        };

        private readonly Timer timer = new Timer { Interval = 50 };

        public readonly string DataFile = Path.GetTempFileName();
        public readonly FormBase Form;
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.Yes;

        /// <summary>
        /// data holds the lines that stand before the good data and so override it.
        /// </summary>
        public Dialog(string form, string formParas, params string[] data)
        {
            File.WriteAllLines(this.DataFile, data.Concat(GoodData));
            this.Form = Example.Program.CreateForm(form, formParas, this.DataFile);
            this.timer.Tick += this.AnswerMessageBoxes;
            this.timer.Start();
        }

        public Dialog Show()
        {
            this.Form.Show();
            return this;
        }

        public void ClickOk()
        {
            this.Get<Button>("btnOk").PerformClick();
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)this.Form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The value that the server's data file holds now.
        /// </summary>
        public string Saved(string name)
        {
            return File.ReadLines(this.DataFile).First(line => line.StartsWith(name + "=")).Substring(name.Length + 1);
        }

        private void AnswerMessageBoxes(object sender, EventArgs e)
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                this.Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.DialogResult = this.Answer;
            }
        }

        public void Dispose()
        {
            this.timer.Dispose();
            this.Form.Dispose();
            File.Delete(this.DataFile);
        }
    }
}
