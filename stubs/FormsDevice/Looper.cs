// Stands in for the Android main thread's looper under Xamarin.Forms: one UI thread running posted
// work and timers in order, with its own SynchronizationContext so awaits in app code come back to it.
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace FormsDevice
{
	public sealed class Looper : SynchronizationContext
	{
		readonly object gate = new object();
		readonly Queue<Action> ready = new Queue<Action>();
		readonly List<(DateTime due, Action work)> timers = new List<(DateTime, Action)>();
		readonly Thread thread;
		bool running;
		int pendingAsync;
		DateTime lastWork = DateTime.UtcNow;

		public Looper()
		{
			thread = new Thread(Loop) { IsBackground = true, Name = "main" };
			thread.Start();
		}

		public bool OnThread => Thread.CurrentThread == thread;

		public override void Post(SendOrPostCallback d, object state) => Enqueue(() => d(state));

		public override void Send(SendOrPostCallback d, object state) => Invoke(() => d(state));

		public override SynchronizationContext CreateCopy() => this;

		/// <summary>async void methods started here count as work under way until they end.</summary>
		public override void OperationStarted() => Interlocked.Increment(ref pendingAsync);

		public override void OperationCompleted() => Interlocked.Decrement(ref pendingAsync);

		public void Enqueue(Action work)
		{
			lock (gate) { ready.Enqueue(work); Monitor.PulseAll(gate); }
		}

		public void After(TimeSpan delay, Action work)
		{
			lock (gate) { timers.Add((DateTime.UtcNow + delay, work)); Monitor.PulseAll(gate); }
		}

		/// <summary>Drops the work and timers still pending, as when the app's process ends.</summary>
		public void Clear()
		{
			lock (gate) { ready.Clear(); timers.Clear(); }
		}

		/// <summary>Runs work on the UI thread and waits for it; its exception reaches the caller.</summary>
		public void Invoke(Action work)
		{
			if (OnThread) { work(); return; }
			ExceptionDispatchInfo failure = null;
			using (var done = new ManualResetEventSlim())
			{
				Enqueue(() => { try { work(); } catch (Exception e) { failure = ExceptionDispatchInfo.Capture(e); } finally { done.Set(); } });
				done.Wait();
			}
			failure?.Throw();
		}

		/// <summary>
		/// Waits until the UI thread has nothing ready to run and stayed quiet a moment: 30 ms once no
		/// async work is under way (or the user must answer something), else 500 ms; never past limit.
		/// </summary>
		public void Settle(Func<bool> waitingForUser, Func<bool> animating, TimeSpan limit)
		{
			var end = DateTime.UtcNow + limit;
			while (DateTime.UtcNow < end)
			{
				Thread.Sleep(10);
				bool idle; DateTime last;
				lock (gate) { idle = !running && ready.Count == 0 && !timers.Exists(t => t.due <= DateTime.UtcNow); last = lastWork; }
				if (!idle || animating()) continue;
				var quiet = DateTime.UtcNow - last;
				var busy = Volatile.Read(ref pendingAsync) > 0 && !waitingForUser();
				if (quiet >= TimeSpan.FromMilliseconds(busy ? 500 : 30)) return;
			}
		}

		void Loop()
		{
			SetSynchronizationContext(this);
			while (true)
			{
				Action work;
				lock (gate)
				{
					while (true)
					{
						var now = DateTime.UtcNow;
						timers.Sort((a, b) => a.due.CompareTo(b.due));
						while (timers.Count > 0 && timers[0].due <= now) { ready.Enqueue(timers[0].work); timers.RemoveAt(0); }
						if (ready.Count > 0) { work = ready.Dequeue(); running = true; break; }
						var wait = timers.Count > 0 ? timers[0].due - now : Timeout.InfiniteTimeSpan;
						Monitor.Wait(gate, wait);
					}
				}
				try { work(); }
				catch (Exception e) { Console.Error.WriteLine("[UI] " + e); }
				finally { lock (gate) { running = false; lastWork = DateTime.UtcNow; } }
			}
		}
	}
}
