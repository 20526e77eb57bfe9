/*
 * The tests drive the main form through its own controls, clicking buttons with PerformClick and
 * setting combo and text boxes. They check three things: the private serial port, read by
 * reflection; the log text box; and the bytes that actually arrive at the robot's end of the line,
 * read through a second port. Message boxes are answered by a WinForms timer that reads each box's
 * private text field and closes it. Waits for data that arrives later pump the message loop for at
 * most five seconds. Tests that need the robot open its end before showing the form.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace RoboterArm.Tests
{
	/// <summary>
	/// Runs under stubs/robot-arm: the program's end of the line is /dev/ttyUSB0, the robot's end
	/// is $ROBOT_ARM_END.
	/// </summary>
	public class MainFormTests
	{
		private static MainForm ShowMainForm()
		{
			var form = new MainForm();
			form.Show();
			return form;
		}

		private static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true).Single();
		}

		private static SerialPort Port(MainForm form)
		{
			// This reads the designer's private field by its name, so renaming that field breaks
			// every test that calls Port.
			return (SerialPort)typeof(MainForm).GetField("serialPort1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		private static SerialPort OpenRobotEnd()
		{
			// With a five-second ReadTimeout, ReadFromRobot throws a TimeoutException instead of
			// hanging when too few characters arrive.
			var robot = new SerialPort(Environment.GetEnvironmentVariable("ROBOT_ARM_END")) { ReadTimeout = 5000 };
			robot.Open();
			return robot;
		}

		private static void Connect(MainForm form)
		{
			Find<ComboBox>(form, "comboBox_com").SelectedItem = "/dev/ttyUSB0";
			Find<Button>(form, "button_com_connect").PerformClick();
		}

		/// <summary>Handles the form's messages until done is true or five seconds have passed.</summary>
		private static void Pump(Func<bool> done)
		{
			var watch = Stopwatch.StartNew();
			while (!done() && watch.ElapsedMilliseconds < 5000)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		private static string ReadFromRobot(SerialPort robot, int length)
		{
			var received = new char[length];
			// Read may return fewer characters than asked for, so the loop adds up the counts
			// until length is reached; for example, a length of 10 might come as reads of 6 and
			// then 4.
			for (int count = 0; count < length;)
			{
				count += robot.Read(received, count, length - count);
			}
			return new string(received);
		}

		/// <summary>Clicks the button and returns the text of the message box it shows, closing the box.</summary>
		private static string MessageOf(Button button)
		{
			string message = null;
			var timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += delegate
			{
				// Every open form other than MainForm is taken to be the message box. ToList
				// copies the list first, because Close changes Application.OpenForms while it is
				// being walked.
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is MainForm)).ToList())
				{
					message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
					box.Close();
				}
			};
			// The timer starts before the click so that its ticks can close a box that the click
			// leaves open.
			timer.Start();
			button.PerformClick();
			// Disposing the timer once the click returns keeps it from closing later forms. The
			// message stays null if no box appeared.
			timer.Dispose();
			return message;
		}

		[Fact]
		public void MainFormLoadsItsIconAndShows()
		{
			using (var form = ShowMainForm())
			{
				Assert.Equal(32, form.Icon.Width);
				Assert.True(form.Visible);
			}
		}

		[Fact]
		public void PortListHoldsTheSystemsPorts()
		{
			using (var form = ShowMainForm())
			{
				Assert.Contains("/dev/ttyUSB0", Find<ComboBox>(form, "comboBox_com").Items.Cast<string>());
			}
		}

		[Fact]
		public void ConnectOpensThePortAndCloseClosesIt()
		{
			using (var form = ShowMainForm())
			{
				var connect = Find<Button>(form, "button_com_connect");
				var close = Find<Button>(form, "button_com_close");
				var log = Find<TextBox>(form, "textBox_test_com");
				var ports = Find<ComboBox>(form, "comboBox_com");
				// A port that is listed but no longer there.
				ports.Items.Add("/dev/ttyUSB9");
				ports.SelectedItem = "/dev/ttyUSB9";
				Assert.StartsWith("The COM port could not be opened: ", MessageOf(connect));
				Assert.False(Port(form).IsOpen);
				Assert.True(connect.Enabled);
				Connect(form);
				Assert.True(Port(form).IsOpen);
				Assert.Equal(9600, Port(form).BaudRate);
				Assert.False(connect.Enabled);
				Assert.True(close.Enabled);
				Assert.Equal("Port opened.\n", log.Text);
				close.PerformClick();
				Assert.False(Port(form).IsOpen);
				Assert.True(connect.Enabled);
				Assert.Equal("Port closed.\n", log.Text);
			}
		}

		[Fact]
		public void MoveSendsEachJointsServoCommand()
		{
			using (var robot = OpenRobotEnd())
			using (var form = ShowMainForm())
			{
				Connect(form);
				// The expected string below shows that joint 1 is sent as S3, joint 2 as S1, joint
				// 3 as S2, and that each command ends in "\r\n\n".
				var angles = new[] { 90, 0, 270, 45, 135, 180 };
				for (int joint = 1; joint <= 6; joint++)
				{
					Find<TextBox>(form, "textBox_J" + joint).Text = angles[joint - 1].ToString();
					Find<Button>(form, "button_J" + joint).PerformClick();
				}
				string expected = "S3P90\r\n\nS1P0\r\n\nS2P270\r\n\nS4P45\r\n\nS5P135\r\n\nS6P180\r\n\n";
				Assert.Equal(expected, ReadFromRobot(robot, expected.Length));
				// The log holds only the last joint's line, so each move replaces the log's text
				// rather than appending to it.
				Assert.Equal("J6: S6P180\r\n\n ", Find<TextBox>(form, "textBox_test_com").Text);
			}
		}

		[Fact]
		public void ReceivedDataIsAppendedToTheLog()
		{
			using (var robot = OpenRobotEnd())
			using (var form = ShowMainForm())
			{
				Connect(form);
				var port = Port(form);
				robot.Write("OK 90");
				// This waits until all five characters of "OK 90" are buffered at the program's
				// end before the event is raised.
				Pump(() => port.BytesToRead == 5);
				// The data-received event is raised through the port's non-public OnDataReceived,
				// with SerialData.Chars, from a worker thread rather than the UI thread.
				var onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
				var args = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { SerialData.Chars }, null);
				var raise = Task.Run(() => onDataReceived.Invoke(port, new[] { args }));
				// The handler ends while the UI thread waits, as it does in Close.
				Assert.True(raise.Wait(5000));
				var log = Find<TextBox>(form, "textBox_test_com");
				// Pumping lets the UI thread process whatever the handler queued, so that the text
				// reaches the log.
				Pump(() => log.Text.Contains("OK 90"));
				Assert.Equal("Port opened.\nOK 90", log.Text);
			}
		}

		[Fact]
		public void RejectedRequestsShowTheirMessageAndSendNothing()
		{
			using (var robot = OpenRobotEnd())
			using (var form = ShowMainForm())
			{
				var move = Find<Button>(form, "button_J1");
				var angle = Find<TextBox>(form, "textBox_J1");
				// No port has been chosen yet, so connecting is refused.
				Assert.Equal("Please select a COM port.", MessageOf(Find<Button>(form, "button_com_connect")));
				Assert.False(Port(form).IsOpen);
				angle.Text = "90";
				Assert.Equal("Please open the COM port first.", MessageOf(move));
				Connect(form);
				angle.Text = "J1";
				Assert.Equal("Please enter a valid integer.", MessageOf(move));
				angle.Text = "271";
				Assert.Equal("Please enter a value between 0 and 270.", MessageOf(move));
				// The pause gives any stray write time to reach the robot's end before the test
				// checks that nothing arrived.
				Thread.Sleep(200);
				Assert.Equal(0, robot.BytesToRead);
			}
		}
	}
}
