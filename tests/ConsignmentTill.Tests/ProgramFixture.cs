using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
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
