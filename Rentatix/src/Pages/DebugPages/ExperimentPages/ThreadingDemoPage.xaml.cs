/*
 * Demo page with three button handlers that each run the same CPU-bound job while an activity
 * indicator is shown next to their button. The handlers differ only in which thread ends up
 * running the job: the UI thread, the thread pool after ConfigureAwait(false), or the thread pool
 * through Task.Run. Each handler logs its start, the elapsed time and whether
 * SynchronizationContext.Current is null, then disposes the indicator handle to stop it.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JalbeRa.Controls;
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ExperimentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThreadingDemoPage : CustomContentPage
    {
        /// <summary>
        /// Resolved through DependencyService on every access rather than cached.
        /// </summary>
        protected static IThreadService _threadService => DependencyService.Get<IThreadService>();
        
        public ThreadingDemoPage()
        {
            InitializeComponent();
        }
        
        private async void RunOnMainThread(object sender, EventArgs e)
        {
            Console.WriteLine($"###### RunOnMainThread démarre {(SynchronizationContext.Current == null ? "dans le thread-pool" : "sur le thread principal")}");
            
            // The handle may be null; the finally block disposes it only when present, even if the
            // job throws.
            IndicatorHandle? indicator = MainThreadButton.UseIndicator(MainThreadActivityIndicator);
            try
            {
                // Yields once so the handler returns to its caller; without ConfigureAwait the
                // continuation is posted back to the captured context, so the job below runs on
                // the main thread when one was captured.
                await Task.Delay(1);
                
                Stopwatch timer = new Stopwatch();
                timer.Start();
                // RunLongExpensiveJob finishes all its work before returning a completed task, so
                // this await switches no thread: the job blocks whichever thread is running here.
                await RunLongExpensiveJob();
                timer.Stop();
                
                Console.WriteLine($"###### RunOnMainThread se termine après {timer.Elapsed} {(SynchronizationContext.Current == null ? "dans le thread-pool" : "sur le thread principal")}");
            }
            finally
            {
                indicator?.Dispose();
            }
        }
        
        private async void RunOnMainThread_ConfigureAwaitFalse(object sender, EventArgs e)
        {
            Console.WriteLine($"###### RunOnMainThread_ConfigureAwaitFalse démarre {(SynchronizationContext.Current == null ? "dans le thread-pool" : "sur le thread principal")}");
            
            IDisposable? indicatorHandle = null;
            // The indicator is created through the thread service's main-thread invocation; the
            // lambda assigns the handle to the captured local so it can be disposed later.
            await _threadService.InvokeOnMainThreadAsync(() => indicatorHandle = MainThreadConfigureAwaitFalseButton.UseIndicator(MainThreadConfigureAwaitFalseActivityIndicator));
            
            // Nous avons passé l'indicateur d'attente sur le thread principal
            
            // Simule un long wait.
            // Exécuté sur le thread-pool car la continuation n'attend pas d'être exécutée sur le thread UI.
            // On passera à la suite après que la ressource sera acquise par async. dans le thread-pool.
            await Task.Delay(1).ConfigureAwait(false);
            
            // Le long job sera donc effectué dans le thread-pool
            Stopwatch timer = new Stopwatch();
            timer.Start();
            await RunLongExpensiveJob();
            timer.Stop();
            
            Console.WriteLine($"###### RunOnMainThread_ConfigureAwaitFalse se termine après {timer.Elapsed} {(SynchronizationContext.Current == null ? "dans le thread-pool" : "sur le thread principal")}");
            
            // Sera exécuté dans le thread-pool à cause du ConfigureAwait(false) précédent
            await _threadService.InvokeOnMainThreadAsync(() => indicatorHandle?.Dispose());
        }
        
        private async void RunOnOffThread(object sender, EventArgs e)
        {
            Console.WriteLine($"###### RunOnOffThread démarre {(SynchronizationContext.Current == null ? "dans le thread-pool" : "sur le thread principal")}");
            
            IndicatorHandle? indicator = OffThreadButton.UseIndicator(OffThreadActivityIndicator);
            try
            {
                await Task.Delay(1);
               
                Stopwatch timer = new Stopwatch();
                timer.Start();
                // Task.Run moves the synchronous work onto the thread pool, while the outer await
                // still resumes on the captured context, so the log below reports the main thread.
                await Task.Run(async () => await RunLongExpensiveJob());
                timer.Stop();
                
                Console.WriteLine($"###### RunOnOffThread se termine après {timer.Elapsed} {(SynchronizationContext.Current == null ? "dans le thread-pool" : "sur le thread principal")}");
            }
            finally
            {
                indicator?.Dispose();
            }
        }
        
        /// <summary>
        /// The foreach is what forces the lazy Select chain to evaluate all 2,000,000 values (sine,
        /// times pi, ToString); the task is only returned after the work is done.
        /// </summary>
        private Task RunLongExpensiveJob()
        {
            Console.WriteLine($"RunLongExpensiveJob : {(SynchronizationContext.Current == null ? "dans le thread-pool" : "sur le thread principal")}");
            
            int count = 0;
            // Une requête très longue, malgré l'utilisation de LINQ elle utilisera un unique thread
            foreach (string s in Enumerable.Range(1, 2_000_000).Select(x => Math.Sin(x)).Select(x => x * Math.PI).Select(x => x.ToString()))
            {
                count += 1;
            }
            
            return Task.CompletedTask;
        }
    }
}
