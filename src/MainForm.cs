/*
 * Lets a user drive six joints of a robotic arm over a serial port from a single window. The
 * constructor wires the port's receive handler and fills the COM list once. Connect opens the
 * chosen port at 9600 baud and swaps which of the connect and close buttons is enabled. Each move
 * button reads its joint's text box, accepts only an integer from 0 to 270 and writes an
 * S<servo>P<angle> command. Anything the port sends back is appended to the log box on the UI
 * thread. J1 to J3 address servos 3, 1 and 2, and J4 to J6 address servos 4 to 6.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace RoboterArm
{
	public partial class MainForm : Form
	{
		public MainForm()
		{
			InitializeComponent();
			// Must run after InitializeComponent, which creates serialPort1 and comboBox_com.
			InitializeSerialPort();
		}

		private void InitializeSerialPort()
		{
			serialPort1.DataReceived += SerialPort_DataReceived;
			LoadAvailablePorts();
		}

		private void LoadAvailablePorts()
		{
			// Ports are listed only here, at construction, so a device plugged in later will not
			// appear in the list.
			comboBox_com.Items.Clear();
			string[] portNames = SerialPort.GetPortNames();
			comboBox_com.Items.AddRange(portNames);
		}

		private void buttonOpen_Click(object sender, EventArgs e)
		{
			if (comboBox_com.SelectedItem != null)
			{
				// Name and baud rate are set before Open because they apply to the connection it
				// makes.
				serialPort1.PortName = comboBox_com.SelectedItem.ToString();
				serialPort1.BaudRate = 9600;
				try
				{
					serialPort1.Open();
				}
				catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
				{
					// The port is in use or was removed after startup.
					MessageBox.Show("The COM port could not be opened: " + ex.Message);
					return;
				}
				// Button states change only after a successful open, so a failed open leaves
				// connect enabled for another try.
				button_com_connect.Enabled = false;
				button_com_close.Enabled = true;
				textBox_test_com.AppendText("Port opened.\n");
			}
			else
			{
				MessageBox.Show("Please select a COM port.");
			}
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			if (serialPort1.IsOpen)
			{
				serialPort1.Close();
				button_com_connect.Enabled = true;
				button_com_close.Enabled = false;
				// Unlike the open message, this replaces the whole log, which clears any received
				// text.
				textBox_test_com.Text = "Port closed.\n";
			}
		}

		private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			// The data is read on the port's event thread and captured by the delegate below, so
			// the UI thread never touches the port here.
			string text = serialPort1.ReadExisting();
			// Controls may only be changed on the UI thread, hence BeginInvoke, which does not wait
			// for it, so Close on the UI thread can wait for this handler.
			try
			{
				BeginInvoke((Action)delegate
				{
					textBox_test_com.AppendText(text);
				});
			}
			catch (InvalidOperationException)
			{
				// The form is closing or disposed: there is nothing left to show the text in.
			}
		}

		/// <summary>
		/// Wired to J1's TextChanged but empty; input is checked only when a move button is
		/// clicked.
		/// </summary>
		private void textBox_J1_TextChanged(object sender, EventArgs e)
		{
		}

		private void pictureBox1_Click(object sender, EventArgs e)
		{
		}

		private void comboBox_com_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
		}

		private void label_J1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// All six move handlers follow the same order: port open, then integer parse, then range
		/// check, and each failure shows its own message box. For example, typing 90 and clicking
		/// sends S3P90 followed by CR LF. The default text J1 fails parsing, and 271 or -5 fail the
		/// range check.
		/// </summary>
		private void button_J1_Click(object sender, EventArgs e)
		{
			if (serialPort1.IsOpen)
			{
				if (int.TryParse(textBox_J1.Text, out var angle))
				{
					if (angle <= 270 && angle >= 0)
					{
						// S and the servo number come before P and the angle, so J1 at its upper
						// limit gives S3P270.
						string command = $"S3P{angle}\r\n";
						serialPort1.WriteLine(command);
						// The log is overwritten, not appended, so only the latest command stays
						// visible.
						textBox_test_com.Text = "J1: " + command + "\n ";
					}
					else
					{
						MessageBox.Show("Please enter a value between 0 and 270.");
					}
				}
				else
				{
					MessageBox.Show("Please enter a valid integer.");
				}
			}
			else
			{
				MessageBox.Show("Please open the COM port first.");
			}
		}

		private void button_J2_Click(object sender, EventArgs e)
		{
			if (serialPort1.IsOpen)
			{
				if (int.TryParse(textBox_J2.Text, out var angle))
				{
					if (angle <= 270 && angle >= 0)
					{
						string command = $"S1P{angle}\r\n";
						serialPort1.WriteLine(command);
						textBox_test_com.Text = "J2: " + command + "\n ";
					}
					else
					{
						MessageBox.Show("Please enter a value between 0 and 270.");
					}
				}
				else
				{
					MessageBox.Show("Please enter a valid integer.");
				}
			}
			else
			{
				MessageBox.Show("Please open the COM port first.");
			}
		}

		private void button_J3_Click(object sender, EventArgs e)
		{
			if (serialPort1.IsOpen)
			{
				if (int.TryParse(textBox_J3.Text, out var angle))
				{
					if (angle <= 270 && angle >= 0)
					{
						string command = $"S2P{angle}\r\n";
						serialPort1.WriteLine(command);
						textBox_test_com.Text = "J3: " + command + "\n ";
					}
					else
					{
						MessageBox.Show("Please enter a value between 0 and 270.");
					}
				}
				else
				{
					MessageBox.Show("Please enter a valid integer.");
				}
			}
			else
			{
				MessageBox.Show("Please open the COM port first.");
			}
		}

		private void button_J4_Click(object sender, EventArgs e)
		{
			if (serialPort1.IsOpen)
			{
				if (int.TryParse(textBox_J4.Text, out var angle))
				{
					if (angle <= 270 && angle >= 0)
					{
						string command = $"S4P{angle}\r\n";
						serialPort1.WriteLine(command);
						textBox_test_com.Text = "J4: " + command + "\n ";
					}
					else
					{
						MessageBox.Show("Please enter a value between 0 and 270.");
					}
				}
				else
				{
					MessageBox.Show("Please enter a valid integer.");
				}
			}
			else
			{
				MessageBox.Show("Please open the COM port first.");
			}
		}

		private void button_J5_Click(object sender, EventArgs e)
		{
			if (serialPort1.IsOpen)
			{
				if (int.TryParse(textBox_J5.Text, out var angle))
				{
					if (angle <= 270 && angle >= 0)
					{
						string command = $"S5P{angle}\r\n";
						serialPort1.WriteLine(command);
						textBox_test_com.Text = "J5: " + command + "\n ";
					}
					else
					{
						MessageBox.Show("Please enter a value between 0 and 270.");
					}
				}
				else
				{
					MessageBox.Show("Please enter a valid integer.");
				}
			}
			else
			{
				MessageBox.Show("Please open the COM port first.");
			}
		}

		private void button_J6_Click(object sender, EventArgs e)
		{
			if (serialPort1.IsOpen)
			{
				if (int.TryParse(textBox_J6.Text, out var angle))
				{
					if (angle <= 270 && angle >= 0)
					{
						string command = $"S6P{angle}\r\n";
						serialPort1.WriteLine(command);
						textBox_test_com.Text = "J6: " + command + "\n ";
					}
					else
					{
						MessageBox.Show("Please enter a value between 0 and 270.");
					}
				}
				else
				{
					MessageBox.Show("Please enter a valid integer.");
				}
			}
			else
			{
				MessageBox.Show("Please open the COM port first.");
			}
		}

		private void label_Title_Click(object sender, EventArgs e)
		{
		}

		private void label_Name_2_Click(object sender, EventArgs e)
		{
		}
	}
}
