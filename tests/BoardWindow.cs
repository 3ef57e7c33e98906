// Test helper: the program's window, shown, with the board stand-in (stubs/board.py) at the other end of its port.
namespace QUA_2475_designtest.Tests
{
	using System;
	using System.Diagnostics;
	using System.IO;
	using System.Threading;
	using Xunit;

	/// <summary>
	/// Holds the real window over a board.py process reached through a per-instance port path;
	/// construct it in a using block so Dispose stops the script and deletes its folder.
	/// </summary>
	sealed class BoardWindow : IDisposable
	{
		public readonly mainWindow Window;
		readonly Process board;
		/// <summary>
		/// A new GUID per instance gives each window its own port path, so windows created one
		/// after another never find an earlier port file.
		/// </summary>
		readonly string folder = Path.Combine(Path.GetTempPath(), "qua2475-" + Guid.NewGuid().ToString("N"));

		public BoardWindow(string boardOptions = "")
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up parent directories from the test binaries until one holds a stubs folder,
			// which locates board.py.
			while (!Directory.Exists(Path.Combine(root, "stubs")))
				root = Path.GetDirectoryName(root);
			string port = Path.Combine(folder, "port");
			Directory.CreateDirectory(folder);
			board = Process.Start(new ProcessStartInfo("python3", Path.Combine(root, "stubs", "board.py") + " " + port + " " + boardOptions)
				{ UseShellExecute = false, RedirectStandardInput = true });
			// The port path is the script's first argument; the window is built only once the
			// script has created that file, failing the test after 10 seconds.
			Assert.True(WaitFor(() => File.Exists(port), 10), "the board stand-in did not start");
			Environment.SetEnvironmentVariable("QUA_2475_PORT", port);
			Window = new mainWindow();
			Window.Show();
		}

		public T Get<T>(string name) where T : System.Windows.Forms.Control
		{
			// Searches all nested controls; a missing name leaves an empty array, so the indexing
			// throws IndexOutOfRangeException.
			return (T)Window.Controls.Find(name, true)[0];
		}

		public string Text(string name)
		{
			return Get<System.Windows.Forms.Control>(name).Text;
		}

		public void Click(string name)
		{
			Get<System.Windows.Forms.Button>(name).PerformClick();
		}

		// ticks the check boxes of these test rows
		public void Tick(params string[] names)
		{
			foreach (string name in names)
				Get<System.Windows.Forms.CheckBox>(name).Checked = true;
		}

		// a line that the board sends to the program
		public void BoardSends(string line)
		{
			board.StandardInput.WriteLine(line);
			// Flushing makes the line reach the script at once rather than sit in the redirected
			// input buffer.
			board.StandardInput.Flush();
		}

		// lets the window handle its messages until the condition holds
		public static bool WaitFor(Func<bool> condition, double seconds)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			// The condition is checked before the deadline, so one that already holds returns true
			// without pumping; WaitFor(() => false, n) serves as an n-second pause that keeps the
			// window responsive.
			while (!condition())
			{
				if (DateTime.Now > end)
					return false;
				System.Windows.Forms.Application.DoEvents();
				Thread.Sleep(10);
			}
			return true;
		}

		public bool OutputShows(string text, double seconds = 5)
		{
			// Contains also matches text shown earlier, while BoxShows needs the whole box text to
			// be equal.
			return WaitFor(() => Text("T_MasterOutput").Contains(text), seconds);
		}

		public bool BoxShows(string name, string text, double seconds = 5)
		{
			return WaitFor(() => Text(name) == text, seconds);
		}

		public void Dispose()
		{
			// The exit button is clicked only if the window is still alive, since a test may
			// already have closed it.
			if (!Window.IsDisposed)
				Click("exit");
			WaitFor(() => false, 0.2);
			board.Kill();
			board.WaitForExit();
			Directory.Delete(folder, true);
		}
	}
}
