// Tests of what the tester does with the main window, through the shown window and the board stand-in.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace QUA_2475_designtest.Tests
{
	using System.Diagnostics;
	using System.Threading;
	using System.Windows.Forms;
	using Xunit;

	/// <summary>
	/// The assembly attribute makes these tests run one at a time, which matters because they share
	/// the process-wide port variable and xdotool drives the one real mouse and keyboard.
	/// </summary>
	public class MainWindowTests
	{
		[Fact]
		public void Start_OpensThePortAndShowsWhatTheBoardSends()
		{
			using (var board = new BoardWindow())
			{
				Assert.Equal("Design test application for QUA_2475", board.Window.Text);
				board.BoardSends("QUA_2475 boot done");
				// The appended NewLine checks that a whole line arrived, not just its start.
				Assert.True(board.OutputShows("QUA_2475 boot done" + System.Environment.NewLine));
			}
		}

		[Fact]
		public void BoardConsole_SendsWithButtonAndEnter()
		{
			using (var board = new BoardWindow())
			{
				board.Click("B_master_send");	// empty input: only the prompt comes back
				Assert.True(board.OutputShows("QUA_2475> "));

				board.Get<TextBox>("T_MasterInput").Text = "version";
				board.Click("B_master_send");
				Assert.Equal("", board.Text("T_MasterInput"));
				Assert.True(board.OutputShows("version" + System.Environment.NewLine));

				// Converts a point 5 pixels inside the input box to screen coordinates, so the
				// xdotool click lands in the box and typing goes there.
				var input = board.Get<TextBox>("T_MasterInput").PointToScreen(new System.Drawing.Point(5, 5));
				System.Diagnostics.Process.Start("xdotool", "mousemove " + input.X + " " + input.Y + " click 1 type help").WaitForExit();
				Assert.True(BoardWindow.WaitFor(() => board.Text("T_MasterInput") == "help", 5));
				// A real Return key press checks the Enter path separately from the button;
				// afterwards the line must be in the output and the box empty.
				System.Diagnostics.Process.Start("xdotool", "key Return").WaitForExit();
				Assert.True(board.OutputShows("help" + System.Environment.NewLine));
				Assert.Equal("", board.Text("T_MasterInput"));
			}
		}

		[Fact]
		public void SingleTest_ShowsPassedFailedTimeoutAndIgnoresClicksWhileActive()
		{
			// With --fail eeprom given to the script, the EEPROM test is expected to end Failed
			// while LED still passes.
			using (var board = new BoardWindow("--fail eeprom"))
			{
				board.Click("B_test_MB_LED");
				board.Click("B_test_MB_EEPROM");	// ignored: LED is active
				Assert.Equal("Active", board.Text("T_test_MB_LED"));
				Assert.Equal(System.Drawing.Color.Yellow, board.Get<TextBox>("T_test_MB_LED").BackColor);
				Assert.True(board.BoxShows("T_test_MB_LED", "Passed"));	// the board writes "\tPASSED" a moment after "LED test: "
				Assert.Equal(System.Drawing.Color.Green, board.Get<TextBox>("T_test_MB_LED").BackColor);
				Assert.Equal("untested", board.Text("T_test_MB_EEPROM"));
				// Confirms the ignored EEPROM click sent nothing to the board, not just that its
				// box stayed untested.
				Assert.DoesNotContain("eeprom 2", board.Text("T_MasterOutput"));

				board.Click("B_test_MB_EEPROM");
				Assert.True(board.BoxShows("T_test_MB_EEPROM", "Failed"));
				Assert.Equal(System.Drawing.Color.Red, board.Get<TextBox>("T_test_MB_EEPROM").BackColor);

				board.Click("B_test_CAN");	// the board has no routine for CAN
				// Waits 25 seconds instead of the default 5, since Timeout can appear only after
				// the window's own waiting period runs out.
				Assert.True(board.BoxShows("T_test_CAN", "Timeout", 25));
				Assert.Equal(System.Drawing.Color.DarkOrange, board.Get<TextBox>("T_test_CAN").BackColor);
			}
		}

		[Fact]
		public void Clear_ResetsTheBoxesButNotWhileATestIsActive()
		{
			using (var board = new BoardWindow())
			{
				board.Click("B_test_MB_LED");
				board.Click("B_test_clear");	// ignored: LED is active
				Assert.Equal("Active", board.Text("T_test_MB_LED"));
				Assert.True(board.BoxShows("T_test_MB_LED", "Passed"));

				board.Click("B_test_clear");
				Assert.Equal("untested", board.Text("T_test_MB_LED"));
				Assert.Equal(System.Drawing.Color.White, board.Get<TextBox>("T_test_MB_LED").BackColor);
			}
		}

		[Fact]
		public void TestAll_RunsTheTickedTestsAndCountsTheBoard()
		{
			using (var board = new BoardWindow())
			{
				board.Click("B_test_TESTALL");	// nothing ticked: nothing runs, nothing is counted
				Assert.Equal("0", board.Text("L_stats_numbertotal"));

				board.Tick("C_test_MB_LED", "C_test_MB_EEPROM", "C_test_MB_DIO");
				board.Click("B_test_TESTALL");
				// Three ticked tests in one run raise the total by one, so the statistics count
				// boards, not tests.
				Assert.True(board.BoxShows("L_stats_numbertotal", "1"));
				Assert.Equal("1", board.Text("L_stats_numberpassed"));
				Assert.Equal("0", board.Text("L_stats_numberfailed"));
				foreach (string box in new[] { "T_test_MB_LED", "T_test_MB_EEPROM", "T_test_MB_DIO" })
					Assert.Equal("Passed", board.Text(box));
				Assert.Equal("untested", board.Text("T_test_CAN"));
				var progress = board.Get<ProgressBar>("progressBar1");
				// After a finished run the progress bar must be at its maximum.
				Assert.Equal(progress.Maximum, progress.Value);

				// The option now goes over standard input while the script runs; the 0.5-second
				// pause gives it time to take effect before the next run.
				board.BoardSends("--fail eeprom");
				BoardWindow.WaitFor(() => false, 0.5);
				board.Click("B_test_TESTALL");
				Assert.True(board.BoxShows("L_stats_numbertotal", "2"));
				// One failed test marks the whole second board failed, so failed becomes 1 while
				// passed stays 1 from the first run.
				Assert.Equal("1", board.Text("L_stats_numberfailed"));
				Assert.Equal("1", board.Text("L_stats_numberpassed"));
				Assert.Equal("Failed", board.Text("T_test_MB_EEPROM"));
				Assert.Equal("Passed", board.Text("T_test_MB_DIO"));
			}
		}

		[Fact]
		public void Stop_EndsTheRunAfterTheRunningTestAndCountsNothing()
		{
			using (var board = new BoardWindow())
			{
				board.Tick("C_test_MB_LED", "C_test_MB_EEPROM");
				board.Click("B_test_TESTALL");
				// Stop is clicked while LED is still active, so LED finishes but EEPROM must never
				// start.
				board.Click("B_test_STOP");
				Assert.True(board.BoxShows("T_test_MB_LED", "Passed"));
				// The extra pause gives EEPROM time to start if Stop had been ignored, so the next
				// check means something.
				BoardWindow.WaitFor(() => false, 0.5);
				Assert.Equal("untested", board.Text("T_test_MB_EEPROM"));
				Assert.Equal("0", board.Text("L_stats_numbertotal"));
			}
		}

		[Fact]
		public void ResetTestCounter_StartsTheStatisticsAgain()
		{
			using (var board = new BoardWindow())
			{
				board.Tick("C_test_MB_LED");
				board.Click("B_test_TESTALL");
				Assert.True(board.BoxShows("L_stats_numberpassed", "1"));

				// Selecting the page shows its buttons; PerformClick raises Click only on a
				// control that can be selected.
				board.Get<TabControl>("tabControl1").SelectedIndex = 1;	// "Test Configuration"
				board.Click("B_conf_resettotal");
				Assert.Equal("0", board.Text("L_stats_numbertotal"));
				Assert.Equal("0", board.Text("L_stats_numberpassed"));

				board.Get<TabControl>("tabControl1").SelectedIndex = 0;
				board.Click("B_test_TESTALL");
				Assert.True(board.BoxShows("L_stats_numbertotal", "1"));
				Assert.Equal("1", board.Text("L_stats_numberpassed"));
			}
		}

		[Fact]
		public void TestSectionsSetup_TicksAndUnticksTheSections()
		{
			using (var board = new BoardWindow())
			{
				string[] rows = { "C_test_MB_LED", "C_test_MB_EEPROM", "C_test_eth1", "C_test_eth0", "C_test_CF", "C_test_USB", "C_test_MB_DIO",
					"C_test_MB_AIO", "C_test_MB_RLY", "C_test_CAN", "C_test_EB_LED", "C_test_EB_EEPROM", "C_test_EB_DIO", "C_test_EB_AIO", "C_test_EB_RLY" };
				// Builds one character per row in array order, x for ticked and . for not, so
				// "..........xxxxx" means only the last five EB rows are ticked.
				System.Func<string> ticked = () => string.Concat(System.Array.ConvertAll(rows, row => board.Get<CheckBox>(row).Checked ? "x" : "."));
				board.Get<TabControl>("tabControl1").SelectedIndex = 1;	// "Test Configuration"

				board.Click("B_conf_addEB");
				Assert.Equal("..........xxxxx", ticked());
				board.Click("B_conf_addall");
				// Add all then remove MB leaves only the EB rows, so remove MB also clears eth,
				// CF, USB and CAN.
				board.Click("B_conf_removeMB");
				Assert.Equal("..........xxxxx", ticked());
				board.Click("B_conf_removeall");
				Assert.Equal("...............", ticked());
			}
		}

		[Fact]
		public void Exit_StopsTheReceiveThreadAndClosesTheWindow()
		{
			// Reads private fields by name through reflection to reach the receive thread and the
			// serial port.
			System.Func<mainWindow, string, object> fieldOf = (window, name) => typeof(mainWindow).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(window);
			System.Func<mainWindow, Thread> receiverOf = window => (Thread)fieldOf(window, "com1GetMessage");
			using (var board = new BoardWindow())
			{
				var receiver = receiverOf(board.Window);
				board.Click("exit");
				Assert.True(board.Window.IsDisposed);
				// Join returns false if the receive thread is still running after 2 seconds.
				Assert.True(receiver.Join(2000));
				Assert.False(((System.IO.Ports.SerialPort)fieldOf(board.Window, "com1")).IsOpen);
			}
			using (var board = new BoardWindow())	// closed as by the title bar's close button
			{
				var receiver = receiverOf(board.Window);
				board.Window.Close();
				Assert.True(receiver.Join(2000));
			}
			using (var board = new BoardWindow())	// the program itself, left while CAN waits for its timeout
			{
				System.Func<string, string> at = name =>
				{
					var control = board.Get<Control>(name);
					// Gives a control's centre in the window's client coordinates, the form that
					// xdotool mousemove --window expects.
					var point = board.Window.PointToClient(control.PointToScreen(new System.Drawing.Point(control.Width / 2, control.Height / 2)));
					return point.X + " " + point.Y;
				};
				// Taken while this window is still open; the window started below is expected to
				// use the same layout.
				string can = at("B_test_CAN"), exit = at("exit");
				board.Click("exit");
				BoardWindow.WaitFor(() => false, 0.5);	// its window goes
				// The program starts as a separate mono process; with UseShellExecute false it
				// inherits this process's environment, including the port variable pointing at
				// this instance's script.
				var program = Process.Start(new ProcessStartInfo("mono", typeof(mainWindow).Assembly.Location) { UseShellExecute = false });
				try
				{
					// --sync blocks until a visible window with that title exists; the first
					// output line is its window id.
					var search = Process.Start(new ProcessStartInfo("xdotool", "search --sync --onlyvisible --name \"Design test application for QUA_2475\"")
						{ UseShellExecute = false, RedirectStandardOutput = true });
					string window = search.StandardOutput.ReadLine();
					// Clicks CAN, then exit a second later while CAN is still waiting for its
					// timeout.
					Process.Start("xdotool", "sleep 1 mousemove --window " + window + " " + can + " click 1 sleep 1 mousemove --window " + window + " " + exit + " click 1").WaitForExit();
					Assert.True(program.WaitForExit(5000));
					// The program must end within 5 seconds with exit code 0 even though a test is
					// still active.
					Assert.Equal(0, program.ExitCode);
				}
				finally
				{
					// Kills the program if a failed assertion left it running, so the next test
					// does not find a second window.
					if (!program.HasExited)
						program.Kill();
				}
			}
		}
	}
}
