using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of the tests: a fresh database and an unpaid VIP service for each test, and every form
/// closed after it. The helpers drive the forms as a person would, through their own handlers.
/// </summary>
public abstract class UiTest : IDisposable
{
    protected UiTest()
    {
        string dir = Path.Combine(Path.GetTempPath(), "rj-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        AppDomain.CurrentDomain.SetData("DataDirectory", dir + Path.DirectorySeparatorChar);
        SetVipPaid(false);
    }

    public void Dispose()
    {
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            f.Dispose();
    }

    /// <summary>Only tests may do this: the shipped stand-in always answers unpaid.</summary>
    protected static void SetVipPaid(bool paid)
    {
        typeof(gy.CheckQX).Assembly.GetType("gy.VipService")
            .GetField("paid", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, paid);
    }

    protected static T Get<T>(object form, string field)
    {
        return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    protected static string Db(string sql)
    {
        return dal.DbHelper.Scalar(sql);
    }

    protected static void Raise(Control c, string method, EventArgs e)
    {
        c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
            .Invoke(c, new object[] { e });
    }

    /// <summary>A left click in the middle of a grid cell: mouse down, up, then the click.</summary>
    protected static void ClickCell(DataGridView grid, int column, int row)
    {
        Rectangle r = grid.GetCellDisplayRectangle(column, row, false);
        MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
        Raise(grid, "OnMouseDown", e);
        Raise(grid, "OnMouseUp", e);
        Raise(grid, "OnMouseClick", e);
    }

    /// <summary>
    /// Runs action; each modal form that it opens (message boxes included) gets the next answer,
    /// innermost first. Returns the forms answered, in order; every answer must be used.
    /// </summary>
    protected static List<Form> Answering(Action action, params Action<Form>[] answers)
    {
        Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
        List<Form> answered = new List<Form>();
        bool posted = false;
        using (Timer timer = new Timer { Interval = 20 })
        {
            timer.Tick += delegate
            {
                Form top = Application.OpenForms.Cast<Form>()
                    .LastOrDefault(f => f.Modal && f.Visible && f.DialogResult == DialogResult.None);
                if (top == null || posted || queue.Count == 0)
                    return;
                // Posted, not run here: an answer that opens another dialog must not block the tick.
                Action<Form> answer = queue.Dequeue();
                answered.Add(top);
                posted = true;
                top.BeginInvoke((Action)delegate { posted = false; answer(top); });
            };
            timer.Start();
            action();
        }
        Assert.Empty(queue);
        return answered;
    }

    protected static Action<Form> Reply(DialogResult result)
    {
        return f => f.DialogResult = result;
    }

    protected static bool IsMessageBox(Form f)
    {
        return f.GetType().Name == "MessageBoxForm";
    }
}
