/*
 * Checks that a new MyDataContext starts with empty Data, then pumps the dispatcher until that
 * same collection holds two rows.
 */
using System;
using System.Windows.Threading;
using WpfApplication1;
using Xunit;

public class MyDataContextTests
{
    [Fact]
    public void DataGainsARowEachTick()
    {
        var context = new MyDataContext();
        var data = context.Data;
        Assert.Empty(data);

        var frame = new DispatcherFrame();
        var bound = DateTime.Now.AddSeconds(30);
        var check = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(100) };
        // Ends the nested loop at two rows or once the deadline passes, so a stalled context fails
        // the count assertion instead of hanging.
        check.Tick += (s, e) => { if (data.Count >= 2 || DateTime.Now > bound) frame.Continue = false; };
        check.Start();
        Dispatcher.PushFrame(frame);
        check.Stop();

        Assert.Equal(2, data.Count);
        Assert.Same(data, context.Data);
    }
}
