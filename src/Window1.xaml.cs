/*
 * Gives the window a collection that grows by one item per second. The first read of Data creates
 * the collection and starts a dispatcher timer; each tick starts a background worker whose
 * completion handler appends a new MyObject.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace WpfApplication1
{
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
            this.DataContext = new MyDataContext();
        }
    }

    public class MyDataContext
    {
        ObservableCollection<MyObject> _Data;
        public ObservableCollection<MyObject> Data
        {
            get
            {
                // Only the first read starts a timer; later reads return the same collection.
                if(_Data == null)
                {
                    _Data = new ObservableCollection<MyObject>();
                    DispatcherTimer dispatcherTimer = new DispatcherTimer();
                     dispatcherTimer.Interval = TimeSpan.FromMilliseconds(1000);
                     dispatcherTimer.Tick += new EventHandler( (s, e) => 
                         {
                             BackgroundWorker bw = new BackgroundWorker();
                             // No DoWork handler is attached, so the worker does nothing; this
                             // handler runs on the dispatcher thread that started it, where the
                             // collection is changed.
                             bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler( (s1,e1) => 
                                 {
                                     _Data.Add(new MyObject() );
                                 } );
                             bw.RunWorkerAsync();
                         } );
                     dispatcherTimer.Start();
                }
                return _Data;
            }
        }
    }

    public class MyObject
    {
        public int ID{ get ; set; }
        public string Name{ get ; set; }
    }
}
