using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ConsignmentTill;
using Xunit;

namespace ConsignmentTill.Tests
{
    /// <summary>
    /// The program as a shop starts it: its working folder holds localoptions47.xml, and the database is made
    /// by the program's own DatabaseSetup.CreateDatabase through the SQL Server stand-in that tests/run started.
    /// </summary>
    public class ProgramFixture
    {
        public ProgramFixture()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ct-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "localoptions47.xml"), Path.Combine(dir, "localoptions47.xml"));
            Directory.SetCurrentDirectory(dir);

            using (Dialogs.Answer())
            {
                DatabaseSetup setup = new DatabaseSetup();
                Call(setup, "CreateDatabase");
            }
            Assert.Contains("Initial Catalog=ConsignmentTill", Form1.dbConnectionString);
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Form1 created and shown as Main does, so that its Load runs. Its Load adds the columns of the static
        /// till table, so each start gets a new table, as a newly started program has.
        /// </summary>
        public static Form1 StartForm1()
        {
            Form1.myDataTableTill = new DataTable("SoldItems");
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Form1 started, the body run, then every program window closed (their dialogs answered OK).</summary>
        public static void WithForm1(Action<Form1> body)
        {
            Form1 form1;
            using (Dialogs.Answer()) form1 = StartForm1();
            try { body(form1); }
            finally { using (Dialogs.Answer()) CloseWindows(form1); }
        }

        /// <summary>Every program window but form1 disposed, then form1.</summary>
        public static void CloseWindows(Form1 form1)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form1).ToList()) f.Dispose();
            form1.Dispose();
        }

        /// <summary>The body run with the thread's culture set to the one given, the old culture put back after.</summary>
        public static void InCulture(System.Globalization.CultureInfo culture, Action body)
        {
            System.Globalization.CultureInfo old = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            try { body(); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = old; }
        }

        public static DataTable Query(string sql, params object[] args)
        {
            using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
            {
                SqlCommand cmd = new SqlCommand(sql, cn);
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
                DataTable dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }
    }

    /// <summary>
    /// An `lp` in Dir, put first on PATH, keeps each raw job the program hands it in Jobs
    /// (its arguments in .args, then its bytes in .job), named in order.
    /// </summary>
    internal static class FakeLp
    {
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "ct-lp-" + Guid.NewGuid().ToString("N"));
        public static readonly string Jobs = Path.Combine(Dir, "jobs");

        static FakeLp()
        {
            Directory.CreateDirectory(Dir);
            string lp = Path.Combine(Dir, "lp");
            File.WriteAllText(lp, "#!/bin/sh\nf=\"$(dirname \"$0\")/jobs/$(date +%s%N)\"; mkdir -p \"$(dirname \"$0\")/jobs\"\necho \"$*\" > \"$f.args\"; cat > \"$f.job\"\n");
            Process.Start("chmod", "+x " + lp).WaitForExit();
        }

        public static void Clear() { if (Directory.Exists(Jobs)) Directory.Delete(Jobs, true); }
    }

    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture> { }

    /// <summary>
    /// Answers the message boxes and modal dialogs the program opens while a test drives it, recording their text.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        private readonly Queue<DialogResult> answers;
        private readonly Timer timer = new Timer { Interval = 50 };

        private Dialogs(DialogResult[] answers)
        {
            this.answers = new Queue<DialogResult>(answers);
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || f.GetType().Assembly == typeof(Form1).Assembly && !(f is ChangingForm)) continue;
                    Seen.Add(f.Text + ": " + string.Join(" ", AllText(f)));
                    f.DialogResult = this.answers.Count > 0 ? this.answers.Dequeue() : DialogResult.OK;
                }
            };
            timer.Start();
        }

        public static Dialogs Answer(params DialogResult[] answers) { return new Dialogs(answers); }

        private static IEnumerable<string> AllText(Control c)
        {
            foreach (Control child in c.Controls)
            {
                if (!string.IsNullOrEmpty(child.Text)) yield return child.Text;
                foreach (string s in AllText(child)) yield return s;
            }
        }

        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
