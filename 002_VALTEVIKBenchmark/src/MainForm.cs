/*
 * Provides a Windows Forms front end that configures and runs a network throughput benchmark over
 * TCP or UDP, on IPv4 or IPv6, in either sending or receiving mode. Each start button parses its
 * tab's fields, builds a Transmitter or Receiver into the shared benchmark field, subscribes to
 * its Completed and ProgressChanged events, locks the inputs and calls Start. Progress events are
 * marshalled to the UI thread and painted as text over the status-strip progress bar. Each
 * completion with data adds a row to the results grid and restarts the same benchmark while
 * curItteration counts down. Stop, or closing the form, zeroes that counter and stops the run.
 */
namespace VALTEVIK.Benchmark {
	/// <summary>
	/// Holds all run state on the form itself, so only one benchmark is tracked at a time; starting
	/// another overwrites the benchmark field.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form {
		// Default parameters
		public const int DefaultPort = 7007;
		public const int DefaultPacketSize = 1272;
		public const int DefaultNumberPackets = 10000;
		public const int DefaultTimeout = 10; // in sec
		public const int DefaultPacketDelay = 0; // in usec
		public const bool DefaultNoDelayOption = true;
		public const bool DefaultDontFragmentOption = false;
		public const byte DefaultTTL = 34;
		public const System.Net.Sockets.ProtocolType DefaultProtocolType = System.Net.Sockets.ProtocolType.Tcp;
		/// <summary>
		/// MaxIterations caps the Iterations box, replaces out-of-range input, and is the repeat
		/// count for receivers, so a listener restarts up to this many times.
		/// </summary>
		public const int DefaultIterations = 1;
		public const int MaxIterations = 10000; // That should be enough for everyone
		/// <summary>
		/// With TCP selected, false checks the number-of-messages radio; with UDP, the same false
		/// leaves it unchecked.
		/// </summary>
		public const bool DefaultConitionIsTimeout = false;
		public const string DefaultMulticatAddr4 = "224.5.6.7";
		public const string DefaultMulticatAddr6 = "ff02::7";

		private System.Windows.Forms.MenuStrip uxMainMenu;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.Panel uxPanel_Control;
		private System.Windows.Forms.StatusStrip uxStatusStrip;
		private System.Windows.Forms.Panel uxPanel_Results;
		private System.Windows.Forms.DataGridView uxDataGridView_Results;
		private System.Windows.Forms.Button uxButton_Stop;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox uxGroupBox_Protocol;
		private System.Windows.Forms.RadioButton uxRadioButton_UDP;
		private System.Windows.Forms.RadioButton uxRadioButton_TCP;
		private System.Windows.Forms.ToolStripProgressBar uxProgressBar;
		private System.Windows.Forms.ComboBox uxComboBox_ProcessPriority;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem clearResultsToolStripMenuItem;
		private System.Windows.Forms.GroupBox uxGroupBox_ProcessPriority;
		private System.Windows.Forms.ImageList uxImageList;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolStripMenuItem resetToDefaultValuesToolStripMenuItem;
		private System.Windows.Forms.TabControl uxIPTabs;
		private System.Windows.Forms.TabPage uxTabPageIP4;
		private System.Windows.Forms.TabControl uxIP4Tabs;
		private System.Windows.Forms.TabPage uxTabTx4;
		private System.Windows.Forms.GroupBox uxGroupBox_Condition4;
		private System.Windows.Forms.TextBox uxTextBox_Timeout4;
		private System.Windows.Forms.RadioButton uxRadioButton_Timeout4;
		private System.Windows.Forms.RadioButton uxRadioButton_NumberMessages4;
		private System.Windows.Forms.MaskedTextBox uxTextBox_NumberMessages4;
		private System.Windows.Forms.MaskedTextBox uxTextBox_PacketSize4;
		private System.Windows.Forms.MaskedTextBox uxTextBox_PacketDelay4;
		private System.Windows.Forms.Label uxLabel_PacketSize4;
		private System.Windows.Forms.Label uxLabel_PacketInterval4;
		private System.Windows.Forms.GroupBox uxGroupBox_SocketOptions4;
		private System.Windows.Forms.Button uxButton_MulticastIFRefresh4;
		private System.Windows.Forms.ComboBox uxComboBox_MulticastIF4;
		private System.Windows.Forms.Label uxLabel_MulticastInterface4;
		private System.Windows.Forms.TextBox uxTextBox_Ttl4;
		private System.Windows.Forms.Label uxLabel_TTL4;
		private System.Windows.Forms.CheckBox uxCheckBox_NoDelayOption4;
		private System.Windows.Forms.CheckBox uxCheckBox_DontFragmentOption4;
		private System.Windows.Forms.Button uxButton_Send4;
		private System.Windows.Forms.MaskedTextBox uxTextBox_Iterations4;
		private System.Windows.Forms.Label uxLabel_Iterations4;
		private System.Windows.Forms.MaskedTextBox uxTextBox_RemotePort4;
		private System.Windows.Forms.MaskedTextBox uxTextBox_RemoteIP4;
		private System.Windows.Forms.Label uxLabel_RemotePort4;
		private System.Windows.Forms.Label uxLabel_RemoteIP4;
		private System.Windows.Forms.TabPage uxTabRx4;
		private System.Windows.Forms.Button uxButton_LocalIpRefresh4;
		private System.Windows.Forms.CheckBox uxCheckBox_MulticastAddr4;
		private System.Windows.Forms.TextBox uxTextBox_MulticastAddr4;
		private System.Windows.Forms.Button uxButton_Receive4;
		private System.Windows.Forms.ComboBox uxComboBox_LocalIP4;
		private System.Windows.Forms.MaskedTextBox uxTextBox_LocalPort4;
		private System.Windows.Forms.Label uxLabel_LocalPort4;
		private System.Windows.Forms.Label uxLabel_LocalIP4;
		private System.Windows.Forms.TabPage uxTabPageIP6;
		private System.Windows.Forms.TabControl uxIP6Tabs;
		private System.Windows.Forms.TabPage uxTabTx6;
		private System.Windows.Forms.GroupBox uxGroupBox_Condition6;
		private System.Windows.Forms.TextBox uxTextBox_Timeout6;
		private System.Windows.Forms.RadioButton uxRadioButton_Timeout6;
		private System.Windows.Forms.RadioButton uxRadioButton_NumberMessages6;
		private System.Windows.Forms.MaskedTextBox uxTextBox_NumberMessages6;
		private System.Windows.Forms.MaskedTextBox uxTextBox_PacketSize6;
		private System.Windows.Forms.MaskedTextBox uxTextBox_PacketDelay6;
		private System.Windows.Forms.Label uxLabel_PacketSize6;
		private System.Windows.Forms.Label uxLabel_PacketInterval6;
		private System.Windows.Forms.GroupBox uxGroupBox_SocketOptions6;
		private System.Windows.Forms.TextBox uxTextBox_Ttl6;
		private System.Windows.Forms.Label uxLabel_TTL6;
		private System.Windows.Forms.CheckBox uxCheckBox_NoDelayOption6;
		private System.Windows.Forms.Button uxButton_Send6;
		private System.Windows.Forms.MaskedTextBox uxTextBox_Iterations6;
		private System.Windows.Forms.Label uxLabel_Iterations6;
		private System.Windows.Forms.MaskedTextBox uxTextBox_RemotePort6;
		private System.Windows.Forms.MaskedTextBox uxTextBox_RemoteIP6;
		private System.Windows.Forms.Label uxLabel_RemotePort6;
		private System.Windows.Forms.Label uxLabel_RemoteIP6;
		private System.Windows.Forms.TabPage uxTabRx6;
		private System.Windows.Forms.Button uxButton_LocalIpRefresh6;
		private System.Windows.Forms.CheckBox uxCheckBox_MulticastAddr6;
		private System.Windows.Forms.TextBox uxTextBox_MulticastAddr6;
		private System.Windows.Forms.Button uxButton_Receive6;
		private System.Windows.Forms.ComboBox uxComboBox_LocalIP6;
		private System.Windows.Forms.MaskedTextBox uxTextBox_LocalPort6;
		private System.Windows.Forms.Label uxLabel_LocalPort6;
		private System.Windows.Forms.Label uxLabel_LocalIP6;
		private System.Windows.Forms.DataGridViewTextBoxColumn uxColumnID;
		private System.Windows.Forms.DataGridViewTextBoxColumn uxColumnMode;
		private System.Windows.Forms.DataGridViewTextBoxColumn uxColumnProtocol;
		private System.Windows.Forms.DataGridViewTextBoxColumn uxColumnIPaddress;
		private System.Windows.Forms.DataGridViewTextBoxColumn uxColumnSeconds;
		private System.Windows.Forms.DataGridViewTextBoxColumn uxColumnBytes;
		private System.Windows.Forms.DataGridViewTextBoxColumn uxColumnThroughput;
		private System.Windows.Forms.GroupBox uxGroupBox_SendingSettings6;
		private System.Windows.Forms.GroupBox uxGroupBox_SendingSettings4;
		private System.Windows.Forms.GroupBox uxGroupBox_ReceivingSettings4;
		private System.Windows.Forms.GroupBox uxGroupBox_ReceivingSettings6;

		/// <summary>
		/// Left draws the text 5 px from the bar's left edge; any other value falls to the centred
		/// branch in SetProgressBarText.
		/// </summary>
		public enum ProgressBarTextLocation : int
		{
			Left = 0,
			Centered = 1
		}

		/// <summary>
		/// Counts the runs still to go; client_Completed decrements it and restarts while it is
		/// above 1, and 0 means no run is active.
		/// </summary>
		private int curItteration;
		/// <summary>
		/// Set once at construction, so the ID column shows time elapsed since the form was
		/// created, not since the run started.
		/// </summary>
		private System.DateTime startTime;
		private IBenchmark benchmark;
		/// <summary>
		/// Text that _client_ProgressChanged updates and that the Paint handler draws over the
		/// progress bar.
		/// </summary>
		private string curStatus = "Ready...";

		public MainForm() {
			InitializeComponent();

			startTime = System.DateTime.Now;
			// Invoked directly so the progress bar is stretched to the strip width before any real
			// resize event arrives.
			uxStatusStrip_SizeChanged(null, null);
			uxColumnThroughput.DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;

			// Runs after InitializeComponent so the designer's initial field texts are overwritten
			// and the local-address combos get filled from DNS.
			ResetParametersToDefault();
		}

		/// <summary>
		/// Refills both families' address combos, rewrites every IPv4 and IPv6 field from the
		/// constants, then syncs the priority combo and the protocol-dependent controls.
		/// </summary>
		public void ResetParametersToDefault() {
			FillLocalIPAddress(uxComboBox_LocalIP4, System.Net.Sockets.AddressFamily.InterNetwork);
			FillLocalIPAddress(uxComboBox_MulticastIF4, System.Net.Sockets.AddressFamily.InterNetwork);
			uxTextBox_RemoteIP4.Text = System.Net.IPAddress.Loopback.ToString();
			uxTextBox_LocalPort4.Text = System.Convert.ToString(DefaultPort);
			// Remote port copies the local port text, so both sides default to the same port.
			uxTextBox_RemotePort4.Text = uxTextBox_LocalPort4.Text;
			uxTextBox_PacketSize4.Text = System.Convert.ToString(DefaultPacketSize);
			uxTextBox_NumberMessages4.Text = System.Convert.ToString(DefaultNumberPackets);
			uxTextBox_Timeout4.Text = System.Convert.ToString(DefaultTimeout);
			uxTextBox_PacketDelay4.Text = System.Convert.ToString(DefaultPacketDelay);
			uxTextBox_Iterations4.Text = System.Convert.ToString(DefaultIterations);
			uxCheckBox_NoDelayOption4.Checked = DefaultNoDelayOption;
			uxCheckBox_DontFragmentOption4.Checked = DefaultDontFragmentOption;
			uxTextBox_Ttl4.Text = System.Convert.ToString(DefaultTTL);
			uxTextBox_MulticastAddr4.Text = DefaultMulticatAddr4;

			FillLocalIPAddress(uxComboBox_LocalIP6, System.Net.Sockets.AddressFamily.InterNetworkV6);
			uxTextBox_RemoteIP6.Text = System.Net.IPAddress.IPv6Loopback.ToString();
			uxTextBox_LocalPort6.Text = System.Convert.ToString(DefaultPort);
			uxTextBox_RemotePort6.Text = uxTextBox_LocalPort6.Text;
			uxTextBox_PacketSize6.Text = System.Convert.ToString(DefaultPacketSize);
			uxTextBox_NumberMessages6.Text = System.Convert.ToString(DefaultNumberPackets);
			uxTextBox_Timeout6.Text = System.Convert.ToString(DefaultTimeout);
			uxTextBox_PacketDelay6.Text = System.Convert.ToString(DefaultPacketDelay);
			uxTextBox_Iterations6.Text = System.Convert.ToString(DefaultIterations);
			uxCheckBox_NoDelayOption6.Checked = DefaultNoDelayOption;
			uxTextBox_Ttl6.Text = System.Convert.ToString(DefaultTTL);
			uxTextBox_MulticastAddr6.Text = DefaultMulticatAddr6;

			// Get the associated process.
			System.Diagnostics.Process p = System.Diagnostics.Process.GetCurrentProcess();
			// Maps the process's current class to a combo index, with anything outside the four
			// listed classes shown as Normal. Setting SelectedIndex can raise
			// SelectedIndexChanged, which writes the mapped class back to the process; for
			// example, AboveNormal would become Normal.
			switch (p.PriorityClass) {
				case System.Diagnostics.ProcessPriorityClass.Idle:
					uxComboBox_ProcessPriority.SelectedIndex = 0;
					break;
				case System.Diagnostics.ProcessPriorityClass.Normal:
				default:
                    uxComboBox_ProcessPriority.SelectedIndex = 1;
					break;
				case System.Diagnostics.ProcessPriorityClass.High:
                    uxComboBox_ProcessPriority.SelectedIndex = 2;
					break;
				case System.Diagnostics.ProcessPriorityClass.RealTime:
                    uxComboBox_ProcessPriority.SelectedIndex = 3;
					break;
			}
			// Checking TCP unchecks UDP because both share the protocol group box. The explicit
			// UpdatePrototocolUx call covers the case where the UDP radio's CheckedChanged does
			// not fire because nothing changed.
			uxRadioButton_TCP.Checked = (DefaultProtocolType == System.Net.Sockets.ProtocolType.Tcp);
			UpdatePrototocolUx();

			// With the defaults (TCP, condition not timeout), both count radios end up checked,
			// which disables the timeout boxes through the Time handler.
			uxRadioButton_NumberMessages4.Checked = uxRadioButton_TCP.Checked ? !DefaultConitionIsTimeout : DefaultConitionIsTimeout;
			uxRadioButton_NumberMessages6.Checked = uxRadioButton_TCP.Checked ? !DefaultConitionIsTimeout : DefaultConitionIsTimeout;
		}

		/// <summary>
		/// true unlocks the tabs, protocol and priority boxes and disables Stop; false does the
		/// reverse for the length of a run. The menu stays usable either way.
		/// </summary>
		public void ChangeEditMode(bool edit) {
			uxIPTabs.Enabled = edit;
			uxButton_Stop.Enabled = !edit;
			uxGroupBox_Protocol.Enabled = edit;
			uxGroupBox_ProcessPriority.Enabled = edit;
		}

		private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e) {
			AboutForm f = new AboutForm();
			f.ShowDialog();
		}

		private void exitToolStripMenuItem_Click(object sender, System.EventArgs e) {
			System.Windows.Forms.Application.Exit();
		}

		/// <summary>
		/// The first item is the family's wildcard address, followed by the host's own addresses.
		/// Index 0 is selected, so the wildcard is the default.
		/// </summary>
		private void FillLocalIPAddress(System.Windows.Forms.ComboBox uxComboBox, System.Net.Sockets.AddressFamily family) {
			uxComboBox.Items.Clear();

			// Addresses come from resolving the local host name, so the list holds only what DNS
			// returns for this machine.
			System.Net.IPAddress[] ips = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList;
			uxComboBox.Items.Add(family == System.Net.Sockets.AddressFamily.InterNetwork ? System.Net.IPAddress.Any.ToString() : System.Net.IPAddress.IPv6Any.ToString());
			foreach (System.Net.IPAddress ip in ips) {
				System.Byte[] address = ip.GetAddressBytes();
				// Splits families by byte length: IPv4 addresses are 4 bytes and IPv6 addresses
				// are 16, so the threshold of 5 separates them.
				if (address.Length < 5) {
					if (family == System.Net.Sockets.AddressFamily.InterNetwork) {
						uxComboBox.Items.Add(ip.ToString());
					}
				} else {
					if (family == System.Net.Sockets.AddressFamily.InterNetworkV6) {
						uxComboBox.Items.Add(ip.ToString());
					}
				}
			}

			uxComboBox.SelectedIndex = 0;
		}

		/// <summary>
		/// Multicast controls are enabled only under UDP, and TCP No Delay only under TCP. The
		/// Don't Fragment checkbox is not touched here.
		/// </summary>
		private void UpdatePrototocolUx() {
			uxCheckBox_MulticastAddr4.Enabled = uxRadioButton_UDP.Checked;
			uxCheckBox_MulticastAddr6.Enabled = uxRadioButton_UDP.Checked;
			uxComboBox_MulticastIF4.Enabled = uxRadioButton_UDP.Checked;
			uxLabel_MulticastInterface4.Enabled = uxRadioButton_UDP.Checked;
			uxButton_MulticastIFRefresh4.Enabled = uxRadioButton_UDP.Checked;
			uxTextBox_MulticastAddr4.Enabled = uxRadioButton_UDP.Checked;
			uxTextBox_MulticastAddr6.Enabled = uxRadioButton_UDP.Checked;

			uxCheckBox_NoDelayOption4.Enabled = !uxRadioButton_UDP.Checked;
			uxCheckBox_NoDelayOption6.Enabled = !uxRadioButton_UDP.Checked;
		}

		/// <summary>
		/// Handles the IPv4 send button. Any parse, conversion or constructor failure lands in the
		/// catch, which shows the message and leaves the inputs editable.
		/// </summary>
		private void uxButton_Send_Click(object sender, System.EventArgs e) {
			try {
				// Fetch parameters
				System.Net.IPAddress remoteIP = System.Net.IPAddress.Parse(uxTextBox_RemoteIP4.Text);
				// Parsed as UInt16, so port text above 65535 throws OverflowException, which the
				// catch below shows as a message.
				int remotePort = System.Convert.ToUInt16(uxTextBox_RemotePort4.Text);
				// Parsed as Int16: sizes above 32767 bytes end in the catch.
				int packetSize = System.Convert.ToInt16(uxTextBox_PacketSize4.Text);
				// Message count and delay accept any Int32; negative values are not rejected here.
				int numberMessages = System.Convert.ToInt32(uxTextBox_NumberMessages4.Text);
				int packetDelay = System.Convert.ToInt32(uxTextBox_PacketDelay4.Text);
				System.Net.Sockets.ProtocolType protocolType;
				// The TTL box is parsed as a byte, so values above 255 or below 0 end in the
				// catch.
				byte ttl = System.Convert.ToByte(uxTextBox_Ttl4.Text);
				int timeout;
				// The timeout is passed as 0 whenever the count condition is selected, so the
				// Transmitter receives one condition value or the other.
				if (uxRadioButton_Timeout4.Checked) {
					timeout = System.Convert.ToInt32(uxTextBox_Timeout4.Text);
				} else {
					timeout = 0;
				}
				if (uxRadioButton_UDP.Checked) {
					protocolType = System.Net.Sockets.ProtocolType.Udp;
				} else {
					protocolType = System.Net.Sockets.ProtocolType.Tcp;
				}
				// Parsed under TCP too, so the multicast-interface combo must always hold a valid
				// address; FillLocalIPAddress guarantees at least the wildcard entry.
				System.Byte[] multicastInterface = System.Net.IPAddress.Parse(uxComboBox_MulticastIF4.Text).GetAddressBytes();
				benchmark = new Transmitter(System.Net.Sockets.AddressFamily.InterNetwork, protocolType, remoteIP, remotePort, packetSize, numberMessages, packetDelay, uxCheckBox_NoDelayOption4.Checked, uxCheckBox_DontFragmentOption4.Checked, ttl, timeout, multicastInterface);
				// client_Completed and client_ProgressChanged are shared by every benchmark this
				// form starts.
				benchmark.Completed += new System.EventHandler<CompletedEventArgs>(client_Completed);
				benchmark.ProgressChanged += new System.EventHandler<ProgressChangedEventArgs>(client_ProgressChanged);

				// Out-of-range input is replaced by MaxIterations and written back to the box. For
				// example, "0" or "20000" both become 10000 runs.
				curItteration = System.Convert.ToInt32(uxTextBox_Iterations4.Text);
				if ((curItteration < 1) || (curItteration > MaxIterations)) {
					curItteration = MaxIterations;
					uxTextBox_Iterations4.Text = MaxIterations.ToString();
				}

				// Change the edit mode
				ChangeEditMode(false);
				// Starts only after curItteration is set and editing is locked, so an immediate
				// Completed event sees the right count.
				benchmark.Start();

			} catch (System.Exception ex) {
				System.Windows.Forms.MessageBox.Show(ex.Message);
				ChangeEditMode(true);
			}
		}

		/// <summary>
		/// Refreshes the bar first to clear any earlier text, then draws onto a temporary Graphics.
		/// The text is not retained, so each repaint must draw it again.
		/// </summary>
		private void SetProgressBarText(System.Windows.Forms.ProgressBar Target, string Text, ProgressBarTextLocation Location, System.Drawing.Color TextColor, System.Drawing.Font TextFont) {
			System.Drawing.PointF TextLocation;
			Target.Refresh();

			using (System.Drawing.Graphics g = Target.CreateGraphics()) {
				switch (Location) {
					case ProgressBarTextLocation.Left:
						// Vertical centring: y = bar height / 2 − text height / 2. For example, a
						// 20 px bar with 13 px text gives y = 3.5.
						TextLocation = new System.Drawing.PointF(5, Target.Height / 2 - g.MeasureString(Text, TextFont).Height / 2);
						break;
					default:
						// Horizontal centring uses the same formula on widths, so with a 150 px
						// bar and 60 px text, x = 45.
						TextLocation = new System.Drawing.PointF((Target.Width / 2) - g.MeasureString(Text, TextFont).Width / 2, Target.Height / 2 - g.MeasureString(Text, TextFont).Height / 2);
						break;
				}
				using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(TextColor)) {
					g.DrawString(Text, TextFont, brush, TextLocation);
				}
			}
		}

		private delegate void fixProgressChanged(object sender, ProgressChangedEventArgs e);
		/// <summary>
		/// Always marshals to the UI thread with a blocking Invoke, so the benchmark's thread waits
		/// until the bar has been updated.
		/// </summary>
		private void client_ProgressChanged(object sender, ProgressChangedEventArgs e) {
			fixProgressChanged cb = new fixProgressChanged(_client_ProgressChanged);
			this.Invoke(cb, new object[] {sender, e});
		}
		private void _client_ProgressChanged(object sender, ProgressChangedEventArgs e) {
			// ProgressPercentage has to fall within the bar's Minimum–Maximum range (0–100 unless
			// changed); otherwise setting Value throws.
			uxProgressBar.Value = e.ProgressPercentage;
			curStatus = e.Message;
			// Repaints the status text at once rather than waiting for the next Paint event.
			uxProgressBar_Paint(null, null);
		}

		private delegate void fixCompleted(object sender, CompletedEventArgs e);
		/// <summary>
		/// Re-enters itself on the UI thread when raised elsewhere, so every grid and control
		/// access below runs on the UI thread.
		/// </summary>
		private void client_Completed(object sender, CompletedEventArgs e) {
			if (this.InvokeRequired) {
				fixCompleted cb = new fixCompleted(client_Completed);
				this.Invoke(cb, new object[] {sender, e});
				return;
			}

			// For UX sake only, give some time to the throughput to be displayed on the progress bar
			System.Threading.Thread.Sleep(100);
			// Only a run that moved bytes adds a row and may chain; zero bytes ends the sequence.
			if (e.Bytes > 0) {
				System.TimeSpan ts;
				ts = System.DateTime.Now - startTime;
				uxDataGridView_Results.Rows.Add();
				// Elapsed time without zero padding; for example, 1 min 5.042 s after startup
				// shows "0:1:5.42".
				uxDataGridView_Results.Rows[uxDataGridView_Results.Rows.Count - 1].Cells["uxColumnID"].Value = ts.Hours + ":" + ts.Minutes + ":" + ts.Seconds + "." + ts.Milliseconds;
				// The sender is cast to IBenchmark, so the event has to be raised with the
				// benchmark itself as sender.
				uxDataGridView_Results.Rows[uxDataGridView_Results.Rows.Count - 1].Cells["uxColumnIPaddress"].Value = ((IBenchmark) (sender)).IPAddress;
				uxDataGridView_Results.Rows[uxDataGridView_Results.Rows.Count - 1].Cells["uxColumnProtocol"].Value = ((IBenchmark) (sender)).ProtocolType;
				uxDataGridView_Results.Rows[uxDataGridView_Results.Rows.Count - 1].Cells["uxColumnMode"].Value = ((IBenchmark) (sender)).Mode;
				// When the peer's byte count is known, it is shown in brackets after the local
				// figure.
				if (e.RemoteBytes > 0) { // Display Tx as well (on top)
					uxDataGridView_Results.Rows[uxDataGridView_Results.Rows.Count - 1].Cells["uxColumnBytes"].Value = System.String.Format("{0,3:N0}   [{1,3:N0}]", e.Bytes, e.RemoteBytes);
					// Kbit/s = bytes × 8 / (seconds × 1000). For example, 1,250,000 bytes in 2 s
					// gives 5,000.000. A zero duration shows "NA" instead of dividing.
					uxDataGridView_Results.Rows[uxDataGridView_Results.Rows.Count - 1].Cells["uxColumnThroughput"].Value = (e.Duration.TotalSeconds == 0) ? "NA" : System.String.Format("{0,3:N3}   [{1,3:N3}]", ((e.Bytes * 8) / (e.Duration.TotalSeconds * 1000)), ((e.RemoteBytes * 8) / (e.Duration.TotalSeconds * 1000)));
				} else { //Only display Rx (flags error condition)
					uxDataGridView_Results.Rows[uxDataGridView_Results.Rows.Count - 1].Cells["uxColumnBytes"].Value = System.String.Format("{0,3:N0}", e.Bytes);
					uxDataGridView_Results.Rows[uxDataGridView_Results.Rows.Count - 1].Cells["uxColumnThroughput"].Value = (e.Duration.TotalSeconds == 0) ? "NA" : System.String.Format("{0,3:N3}", (e.Bytes * 8) / (e.Duration.TotalSeconds * 1000));
				}
				uxDataGridView_Results.Rows[uxDataGridView_Results.Rows.Count - 1].Cells["uxColumnSeconds"].Value = System.String.Format("{0,3:F3}", e.Duration.TotalSeconds);
				// Moving the current cell to the new row scrolls the grid to the latest result.
				uxDataGridView_Results.CurrentCell = uxDataGridView_Results.Rows[uxDataGridView_Results.Rows.Count - 1].Cells[0];
				// Restarts the same benchmark through the sender. With 3 iterations, the counter
				// goes 3→2, then 2→1, then hits the else branch, giving three runs in total.
				if (curItteration > 1) { // Chain connect/send
					curItteration -= 1;
					((IBenchmark) (sender)).Start();
				} else {
					curItteration = 0;
				}
			} else {
				curItteration = 0;
			}
			// Editing is unlocked only once the chain has ended, whether by count, by zero bytes,
			// or by Stop having zeroed the counter.
			if (curItteration == 0) {
				ChangeEditMode(true);
			}
		}

		/// <summary>
		/// Zeroes the counter before Stop, so a completion raised afterwards does not restart. This
		/// handler does not unlock editing itself; ChangeEditMode(true) is only reached from
		/// client_Completed or a failed start.
		/// </summary>
		private void uxButton_Stop_Click(object sender, System.EventArgs e) {
			if (benchmark != null) {
				curItteration = 0;
				benchmark.Stop();
				benchmark = null;
			}
		}

		/// <summary>
		/// Inverse of the mapping in ResetParametersToDefault; any index other than 0, 2 or 3
		/// (including −1) sets Normal.
		/// </summary>
		private void uxComboBox_ProcessPriority_SelectedIndexChanged(object sender, System.EventArgs e) {
			System.Windows.Forms.ComboBox box = ((System.Windows.Forms.ComboBox) (sender));

			// Get the associated process.
			System.Diagnostics.Process p = System.Diagnostics.Process.GetCurrentProcess();
			System.Diagnostics.ProcessPriorityClass priority = 0;
			switch (box.SelectedIndex) {
				case 0:
					priority = System.Diagnostics.ProcessPriorityClass.Idle;
					break;
				default:
					priority = System.Diagnostics.ProcessPriorityClass.Normal;
					break;
				case 2:
					priority = System.Diagnostics.ProcessPriorityClass.High;
					break;
				case 3:
					priority = System.Diagnostics.ProcessPriorityClass.RealTime;
					break;
			}
			p.PriorityClass = priority;
		}

		/// <summary>
		/// Clears only the grid rows; a run in progress and its counter are unaffected.
		/// </summary>
		private void clearResultsToolStripMenuItem_Click(object sender, System.EventArgs e) {
			uxDataGridView_Results.Rows.Clear();
		}

		/// <summary>
		/// Reuses the Stop handler so a running benchmark is stopped before the form closes.
		/// </summary>
		private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			uxButton_Stop_Click(sender, e);
		}

		/// <summary>
		/// The local address comes from the combo's text, so a typed address is accepted as long as
		/// it parses.
		/// </summary>
		private void uxButton_Receive_Click(object sender, System.EventArgs e) {
			System.Net.IPAddress localIP;
			int localPort;
			System.Net.Sockets.ProtocolType protocolType;
			System.Net.IPAddress multicastAddress = null;
			try {
				// Fetch parameters
				localIP = System.Net.IPAddress.Parse(uxComboBox_LocalIP4.Text);
				localPort = System.Convert.ToUInt16(uxTextBox_LocalPort4.Text);

				// A multicast group is parsed only under UDP with the checkbox ticked; otherwise
				// the Receiver gets null.
				if (uxRadioButton_UDP.Checked) {
					if (uxCheckBox_MulticastAddr4.Checked) {
						multicastAddress = System.Net.IPAddress.Parse(uxTextBox_MulticastAddr4.Text);
					}

					protocolType = System.Net.Sockets.ProtocolType.Udp;
				} else {
					protocolType = System.Net.Sockets.ProtocolType.Tcp;
				}
				benchmark = new Receiver(System.Net.Sockets.AddressFamily.InterNetwork, protocolType, localIP, localPort, multicastAddress);
				benchmark.Completed += new System.EventHandler<CompletedEventArgs>(client_Completed);
				benchmark.ProgressChanged += new System.EventHandler<ProgressChangedEventArgs>(client_ProgressChanged);

				// Update the UI, i.e. edit mode, etc.
				ChangeEditMode(false);
				// Receivers get MaxIterations, so each completed session that carried bytes
				// restarts listening until Stop or a zero-byte completion.
				curItteration = MaxIterations; // Always listen
				benchmark.Start();
			} catch (System.Exception ex) {
				System.Windows.Forms.MessageBox.Show(ex.Message);
				ChangeEditMode(true);
			}
		}

		/// <summary>
		/// Keeps the progress bar 20 px narrower than the status strip whenever the strip is
		/// resized.
		/// </summary>
		private void uxStatusStrip_SizeChanged(object sender, System.EventArgs e) {
			uxProgressBar.Size = new System.Drawing.Size(uxStatusStrip.Size.Width - 20, uxProgressBar.Size.Height);
		}

		/// <summary>
		/// The sender and event arguments are ignored, which lets _client_ProgressChanged call this
		/// handler with nulls.
		/// </summary>
		private void uxProgressBar_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
			SetProgressBarText(uxProgressBar.ProgressBar, curStatus, ProgressBarTextLocation.Left, System.Drawing.Color.Black, System.Drawing.SystemFonts.DefaultFont);
		}

		/// <summary>
		/// Shared by the IPv4 and IPv6 radios; it updates both tabs whichever one raised the event.
		/// </summary>
		private void uxRadioButton_NumberMessages_CheckedChanged(object sender, System.EventArgs e) {
			uxTextBox_NumberMessages4.Enabled = uxRadioButton_NumberMessages4.Checked;
			uxTextBox_NumberMessages6.Enabled = uxRadioButton_NumberMessages6.Checked;
		}

		/// <summary>
		/// Counterpart of the handler above, for the timeout boxes on both tabs.
		/// </summary>
		private void uxRadioButton_Time_CheckedChanged(object sender, System.EventArgs e) {
			uxTextBox_Timeout4.Enabled = uxRadioButton_Timeout4.Checked;
			uxTextBox_Timeout6.Enabled = uxRadioButton_Timeout6.Checked;
		}

		private void uxRadioButton_UDP_CheckedChanged(object sender, System.EventArgs e) {
			UpdatePrototocolUx();
		}

		/// <summary>
		/// Rebuilding the list resets the selection to the wildcard entry.
		/// </summary>
		private void uxButton_LocalIpRefresh_Click(object sender, System.EventArgs e) {
			FillLocalIPAddress(uxComboBox_LocalIP4, System.Net.Sockets.AddressFamily.InterNetwork);
		}

		private void uxButton_MulticastIFRefresh_Click(object sender, System.EventArgs e) {
			FillLocalIPAddress(uxComboBox_MulticastIF4, System.Net.Sockets.AddressFamily.InterNetwork);
		}

		private void resetToDefaultValuesToolStripMenuItem_Click(object sender, System.EventArgs e) {
			ResetParametersToDefault();
		}

		private void uxButton_LocalIpRefresh6_Click(object sender, System.EventArgs e) {
			FillLocalIPAddress(uxComboBox_LocalIP6, System.Net.Sockets.AddressFamily.InterNetworkV6);
		}

		/// <summary>
		/// Mirrors the IPv4 send handler, but always passes false for Don't Fragment and a null
		/// multicast interface, since the IPv6 tab has neither control.
		/// </summary>
		private void uxButton_Send6_Click(object sender, System.EventArgs e) {
			try {
				// Fetch parameters
				System.Net.IPAddress remoteIP = System.Net.IPAddress.Parse(uxTextBox_RemoteIP6.Text);
				int remotePort = System.Convert.ToUInt16(uxTextBox_RemotePort6.Text);
				int packetSize = System.Convert.ToInt16(uxTextBox_PacketSize6.Text);
				int numberMessages = System.Convert.ToInt32(uxTextBox_NumberMessages6.Text);
				int packetDelay = System.Convert.ToInt32(uxTextBox_PacketDelay6.Text);
				System.Net.Sockets.ProtocolType protocolType;
				byte ttl = System.Convert.ToByte(uxTextBox_Ttl6.Text);
				int timeout;
				System.Byte[] multicastInterface = null;
				if (uxRadioButton_Timeout6.Checked) {
					timeout = System.Convert.ToInt32(uxTextBox_Timeout6.Text);
				} else {
					timeout = 0;
				}
				if (uxRadioButton_UDP.Checked) {
					protocolType = System.Net.Sockets.ProtocolType.Udp;
				} else {
					protocolType = System.Net.Sockets.ProtocolType.Tcp;
				}
				benchmark = new Transmitter(System.Net.Sockets.AddressFamily.InterNetworkV6, protocolType, remoteIP, remotePort, packetSize, numberMessages, packetDelay, uxCheckBox_NoDelayOption6.Checked, false, ttl, timeout, multicastInterface);
				benchmark.Completed += new System.EventHandler<CompletedEventArgs>(client_Completed);
				benchmark.ProgressChanged += new System.EventHandler<ProgressChangedEventArgs>(client_ProgressChanged);

				curItteration = System.Convert.ToInt32(uxTextBox_Iterations6.Text);
				if ((curItteration < 1) || (curItteration > MaxIterations)) {
					curItteration = MaxIterations;
					uxTextBox_Iterations6.Text = MaxIterations.ToString();
				}

				// Change the edit mode
				ChangeEditMode(false);
				benchmark.Start();

			} catch (System.Exception ex) {
				System.Windows.Forms.MessageBox.Show(ex.Message);
				ChangeEditMode(true);
			}
		}

		/// <summary>
		/// Mirrors the IPv4 receive handler with the IPv6 family and the IPv6 tab's fields.
		/// </summary>
		private void uxButton_Receive6_Click(object sender, System.EventArgs e) {
			System.Net.IPAddress localIP;
			int localPort;
			System.Net.Sockets.ProtocolType protocolType;
			System.Net.IPAddress multicastAddress = null;
			try {
				// Fetch parameters
				localIP = System.Net.IPAddress.Parse(uxComboBox_LocalIP6.Text);
				localPort = System.Convert.ToUInt16(uxTextBox_LocalPort6.Text);

				if (uxRadioButton_UDP.Checked) {
					if (uxCheckBox_MulticastAddr6.Checked) {
						multicastAddress = System.Net.IPAddress.Parse(uxTextBox_MulticastAddr6.Text);
					}

					protocolType = System.Net.Sockets.ProtocolType.Udp;
				} else {
					protocolType = System.Net.Sockets.ProtocolType.Tcp;
				}
				benchmark = new Receiver(System.Net.Sockets.AddressFamily.InterNetworkV6, protocolType, localIP, localPort, multicastAddress);
				benchmark.Completed += new System.EventHandler<CompletedEventArgs>(client_Completed);
				benchmark.ProgressChanged += new System.EventHandler<ProgressChangedEventArgs>(client_ProgressChanged);

				// Update the UI, i.e. edit mode, etc.
				ChangeEditMode(false);
				curItteration = MaxIterations; // Always listen
				benchmark.Start();
			} catch (System.Exception ex) {
				System.Windows.Forms.MessageBox.Show(ex.Message);
				ChangeEditMode(true);
			}
		}

		/// <summary>
		/// components owns the image list created in InitializeComponent, so disposing it releases
		/// those images.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires every event handler named above. It also sets the starting
		/// states: TCP and the count radios checked, timeout boxes and Stop disabled, and IPv6
		/// multicast controls disabled.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.uxMainMenu = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.clearResultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.resetToDefaultValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.uxPanel_Control = new System.Windows.Forms.Panel();
			this.uxIPTabs = new System.Windows.Forms.TabControl();
			this.uxTabPageIP4 = new System.Windows.Forms.TabPage();
			this.uxIP4Tabs = new System.Windows.Forms.TabControl();
			this.uxTabTx4 = new System.Windows.Forms.TabPage();
			this.uxGroupBox_SendingSettings4 = new System.Windows.Forms.GroupBox();
			this.uxGroupBox_Condition4 = new System.Windows.Forms.GroupBox();
			this.uxTextBox_Timeout4 = new System.Windows.Forms.TextBox();
			this.uxRadioButton_Timeout4 = new System.Windows.Forms.RadioButton();
			this.uxRadioButton_NumberMessages4 = new System.Windows.Forms.RadioButton();
			this.uxTextBox_NumberMessages4 = new System.Windows.Forms.MaskedTextBox();
			this.uxTextBox_PacketSize4 = new System.Windows.Forms.MaskedTextBox();
			this.uxTextBox_PacketDelay4 = new System.Windows.Forms.MaskedTextBox();
			this.uxLabel_PacketSize4 = new System.Windows.Forms.Label();
			this.uxLabel_PacketInterval4 = new System.Windows.Forms.Label();
			this.uxGroupBox_SocketOptions4 = new System.Windows.Forms.GroupBox();
			this.uxButton_MulticastIFRefresh4 = new System.Windows.Forms.Button();
			this.uxTextBox_Ttl4 = new System.Windows.Forms.TextBox();
			this.uxLabel_TTL4 = new System.Windows.Forms.Label();
			this.uxComboBox_MulticastIF4 = new System.Windows.Forms.ComboBox();
			this.uxLabel_MulticastInterface4 = new System.Windows.Forms.Label();
			this.uxCheckBox_NoDelayOption4 = new System.Windows.Forms.CheckBox();
			this.uxCheckBox_DontFragmentOption4 = new System.Windows.Forms.CheckBox();
			this.uxTextBox_RemotePort4 = new System.Windows.Forms.MaskedTextBox();
			this.uxTextBox_RemoteIP4 = new System.Windows.Forms.MaskedTextBox();
			this.uxLabel_RemotePort4 = new System.Windows.Forms.Label();
			this.uxLabel_RemoteIP4 = new System.Windows.Forms.Label();
			this.uxButton_Send4 = new System.Windows.Forms.Button();
			this.uxTextBox_Iterations4 = new System.Windows.Forms.MaskedTextBox();
			this.uxLabel_Iterations4 = new System.Windows.Forms.Label();
			this.uxTabRx4 = new System.Windows.Forms.TabPage();
			this.uxGroupBox_ReceivingSettings4 = new System.Windows.Forms.GroupBox();
			this.uxButton_LocalIpRefresh4 = new System.Windows.Forms.Button();
			this.uxCheckBox_MulticastAddr4 = new System.Windows.Forms.CheckBox();
			this.uxTextBox_MulticastAddr4 = new System.Windows.Forms.TextBox();
			this.uxComboBox_LocalIP4 = new System.Windows.Forms.ComboBox();
			this.uxTextBox_LocalPort4 = new System.Windows.Forms.MaskedTextBox();
			this.uxLabel_LocalPort4 = new System.Windows.Forms.Label();
			this.uxLabel_LocalIP4 = new System.Windows.Forms.Label();
			this.uxButton_Receive4 = new System.Windows.Forms.Button();
			this.uxImageList = new System.Windows.Forms.ImageList(this.components);
			this.uxTabPageIP6 = new System.Windows.Forms.TabPage();
			this.uxIP6Tabs = new System.Windows.Forms.TabControl();
			this.uxTabTx6 = new System.Windows.Forms.TabPage();
			this.uxGroupBox_SendingSettings6 = new System.Windows.Forms.GroupBox();
			this.uxGroupBox_Condition6 = new System.Windows.Forms.GroupBox();
			this.uxTextBox_Timeout6 = new System.Windows.Forms.TextBox();
			this.uxRadioButton_Timeout6 = new System.Windows.Forms.RadioButton();
			this.uxRadioButton_NumberMessages6 = new System.Windows.Forms.RadioButton();
			this.uxTextBox_NumberMessages6 = new System.Windows.Forms.MaskedTextBox();
			this.uxTextBox_PacketSize6 = new System.Windows.Forms.MaskedTextBox();
			this.uxTextBox_PacketDelay6 = new System.Windows.Forms.MaskedTextBox();
			this.uxLabel_PacketSize6 = new System.Windows.Forms.Label();
			this.uxLabel_PacketInterval6 = new System.Windows.Forms.Label();
			this.uxGroupBox_SocketOptions6 = new System.Windows.Forms.GroupBox();
			this.uxTextBox_Ttl6 = new System.Windows.Forms.TextBox();
			this.uxLabel_TTL6 = new System.Windows.Forms.Label();
			this.uxCheckBox_NoDelayOption6 = new System.Windows.Forms.CheckBox();
			this.uxTextBox_RemotePort6 = new System.Windows.Forms.MaskedTextBox();
			this.uxTextBox_RemoteIP6 = new System.Windows.Forms.MaskedTextBox();
			this.uxLabel_RemotePort6 = new System.Windows.Forms.Label();
			this.uxLabel_RemoteIP6 = new System.Windows.Forms.Label();
			this.uxButton_Send6 = new System.Windows.Forms.Button();
			this.uxTextBox_Iterations6 = new System.Windows.Forms.MaskedTextBox();
			this.uxLabel_Iterations6 = new System.Windows.Forms.Label();
			this.uxTabRx6 = new System.Windows.Forms.TabPage();
			this.uxGroupBox_ReceivingSettings6 = new System.Windows.Forms.GroupBox();
			this.uxButton_LocalIpRefresh6 = new System.Windows.Forms.Button();
			this.uxCheckBox_MulticastAddr6 = new System.Windows.Forms.CheckBox();
			this.uxTextBox_MulticastAddr6 = new System.Windows.Forms.TextBox();
			this.uxComboBox_LocalIP6 = new System.Windows.Forms.ComboBox();
			this.uxTextBox_LocalPort6 = new System.Windows.Forms.MaskedTextBox();
			this.uxLabel_LocalPort6 = new System.Windows.Forms.Label();
			this.uxLabel_LocalIP6 = new System.Windows.Forms.Label();
			this.uxButton_Receive6 = new System.Windows.Forms.Button();
			this.uxGroupBox_ProcessPriority = new System.Windows.Forms.GroupBox();
			this.uxComboBox_ProcessPriority = new System.Windows.Forms.ComboBox();
			this.uxGroupBox_Protocol = new System.Windows.Forms.GroupBox();
			this.uxRadioButton_UDP = new System.Windows.Forms.RadioButton();
			this.uxRadioButton_TCP = new System.Windows.Forms.RadioButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.uxButton_Stop = new System.Windows.Forms.Button();
			this.uxStatusStrip = new System.Windows.Forms.StatusStrip();
			this.uxProgressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.uxPanel_Results = new System.Windows.Forms.Panel();
			this.uxDataGridView_Results = new System.Windows.Forms.DataGridView();
			this.uxColumnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.uxColumnMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.uxColumnProtocol = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.uxColumnIPaddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.uxColumnSeconds = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.uxColumnBytes = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.uxColumnThroughput = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.uxMainMenu.SuspendLayout();
			this.uxPanel_Control.SuspendLayout();
			this.uxIPTabs.SuspendLayout();
			this.uxTabPageIP4.SuspendLayout();
			this.uxIP4Tabs.SuspendLayout();
			this.uxTabTx4.SuspendLayout();
			this.uxGroupBox_SendingSettings4.SuspendLayout();
			this.uxGroupBox_Condition4.SuspendLayout();
			this.uxGroupBox_SocketOptions4.SuspendLayout();
			this.uxTabRx4.SuspendLayout();
			this.uxGroupBox_ReceivingSettings4.SuspendLayout();
			this.uxTabPageIP6.SuspendLayout();
			this.uxIP6Tabs.SuspendLayout();
			this.uxTabTx6.SuspendLayout();
			this.uxGroupBox_SendingSettings6.SuspendLayout();
			this.uxGroupBox_Condition6.SuspendLayout();
			this.uxGroupBox_SocketOptions6.SuspendLayout();
			this.uxTabRx6.SuspendLayout();
			this.uxGroupBox_ReceivingSettings6.SuspendLayout();
			this.uxGroupBox_ProcessPriority.SuspendLayout();
			this.uxGroupBox_Protocol.SuspendLayout();
			this.panel1.SuspendLayout();
			this.uxStatusStrip.SuspendLayout();
			this.uxPanel_Results.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uxDataGridView_Results)).BeginInit();
			this.SuspendLayout();
			//
			// uxMainMenu
			//
			this.uxMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.fileToolStripMenuItem,
                        this.editToolStripMenuItem,
                        this.helpToolStripMenuItem});
			this.uxMainMenu.Location = new System.Drawing.Point(0, 0);
			this.uxMainMenu.Name = "uxMainMenu";
			this.uxMainMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.uxMainMenu.Size = new System.Drawing.Size(692, 24);
			this.uxMainMenu.TabIndex = 0;
			this.uxMainMenu.Text = "menuStrip1";
			//
			// fileToolStripMenuItem
			//
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fileToolStripMenuItem.Text = "&File";
			//
			// exitToolStripMenuItem
			//
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
			this.exitToolStripMenuItem.Text = "E&xit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			//
			// editToolStripMenuItem
			//
			this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.clearResultsToolStripMenuItem,
                        this.resetToDefaultValuesToolStripMenuItem});
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.editToolStripMenuItem.Text = "E&dit";
			//
			// clearResultsToolStripMenuItem
			//
			this.clearResultsToolStripMenuItem.Name = "clearResultsToolStripMenuItem";
			this.clearResultsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
			this.clearResultsToolStripMenuItem.Text = "Clear results";
			this.clearResultsToolStripMenuItem.Click += new System.EventHandler(this.clearResultsToolStripMenuItem_Click);
			//
			// resetToDefaultValuesToolStripMenuItem
			//
			this.resetToDefaultValuesToolStripMenuItem.Name = "resetToDefaultValuesToolStripMenuItem";
			this.resetToDefaultValuesToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
			this.resetToDefaultValuesToolStripMenuItem.Text = "Reset to Default Values";
			this.resetToDefaultValuesToolStripMenuItem.Click += new System.EventHandler(this.resetToDefaultValuesToolStripMenuItem_Click);
			//
			// helpToolStripMenuItem
			//
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.helpToolStripMenuItem.Text = "&Help";
			//
			// aboutToolStripMenuItem
			//
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
			this.aboutToolStripMenuItem.Text = "About...";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			//
			// uxPanel_Control
			//
			this.uxPanel_Control.Controls.Add(this.uxIPTabs);
			this.uxPanel_Control.Controls.Add(this.uxGroupBox_ProcessPriority);
			this.uxPanel_Control.Controls.Add(this.uxGroupBox_Protocol);
			this.uxPanel_Control.Controls.Add(this.panel1);
			this.uxPanel_Control.Dock = System.Windows.Forms.DockStyle.Top;
			this.uxPanel_Control.Location = new System.Drawing.Point(0, 24);
			this.uxPanel_Control.Name = "uxPanel_Control";
			this.uxPanel_Control.Size = new System.Drawing.Size(692, 330);
			this.uxPanel_Control.TabIndex = 1;
			//
			// uxIPTabs
			//
			this.uxIPTabs.Controls.Add(this.uxTabPageIP4);
			this.uxIPTabs.Controls.Add(this.uxTabPageIP6);
			this.uxIPTabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uxIPTabs.ItemSize = new System.Drawing.Size(42, 19);
			this.uxIPTabs.Location = new System.Drawing.Point(0, 52);
			this.uxIPTabs.Name = "uxIPTabs";
			this.uxIPTabs.SelectedIndex = 0;
			this.uxIPTabs.Size = new System.Drawing.Size(692, 278);
			this.uxIPTabs.TabIndex = 14;
			//
			// uxTabPageIP4
			//
			this.uxTabPageIP4.BackColor = System.Drawing.SystemColors.Control;
			this.uxTabPageIP4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.uxTabPageIP4.Controls.Add(this.uxIP4Tabs);
			this.uxTabPageIP4.Location = new System.Drawing.Point(4, 23);
			this.uxTabPageIP4.Name = "uxTabPageIP4";
			this.uxTabPageIP4.Padding = new System.Windows.Forms.Padding(3);
			this.uxTabPageIP4.Size = new System.Drawing.Size(684, 251);
			this.uxTabPageIP4.TabIndex = 0;
			this.uxTabPageIP4.Text = "IPv4";
			//
			// uxIP4Tabs
			//
			this.uxIP4Tabs.Controls.Add(this.uxTabTx4);
			this.uxIP4Tabs.Controls.Add(this.uxTabRx4);
			this.uxIP4Tabs.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.uxIP4Tabs.ImageList = this.uxImageList;
			this.uxIP4Tabs.Location = new System.Drawing.Point(3, 2);
			this.uxIP4Tabs.Name = "uxIP4Tabs";
			this.uxIP4Tabs.SelectedIndex = 0;
			this.uxIP4Tabs.Size = new System.Drawing.Size(674, 242);
			this.uxIP4Tabs.TabIndex = 13;
			//
			// uxTabTx4
			//
			this.uxTabTx4.Controls.Add(this.uxGroupBox_SendingSettings4);
			this.uxTabTx4.Controls.Add(this.uxButton_Send4);
			this.uxTabTx4.Controls.Add(this.uxTextBox_Iterations4);
			this.uxTabTx4.Controls.Add(this.uxLabel_Iterations4);
			this.uxTabTx4.ImageIndex = 0;
			this.uxTabTx4.Location = new System.Drawing.Point(4, 23);
			this.uxTabTx4.Name = "uxTabTx4";
			this.uxTabTx4.Padding = new System.Windows.Forms.Padding(3);
			this.uxTabTx4.Size = new System.Drawing.Size(666, 215);
			this.uxTabTx4.TabIndex = 0;
			this.uxTabTx4.Text = "IPv4 Sending";
			this.uxTabTx4.UseVisualStyleBackColor = true;
			//
			// uxGroupBox_SendingSettings4
			//
			this.uxGroupBox_SendingSettings4.Controls.Add(this.uxGroupBox_Condition4);
			this.uxGroupBox_SendingSettings4.Controls.Add(this.uxGroupBox_SocketOptions4);
			this.uxGroupBox_SendingSettings4.Controls.Add(this.uxTextBox_RemotePort4);
			this.uxGroupBox_SendingSettings4.Controls.Add(this.uxTextBox_RemoteIP4);
			this.uxGroupBox_SendingSettings4.Controls.Add(this.uxLabel_RemotePort4);
			this.uxGroupBox_SendingSettings4.Controls.Add(this.uxLabel_RemoteIP4);
			this.uxGroupBox_SendingSettings4.Location = new System.Drawing.Point(6, 5);
			this.uxGroupBox_SendingSettings4.Name = "uxGroupBox_SendingSettings4";
			this.uxGroupBox_SendingSettings4.Size = new System.Drawing.Size(508, 203);
			this.uxGroupBox_SendingSettings4.TabIndex = 31;
			this.uxGroupBox_SendingSettings4.TabStop = false;
			this.uxGroupBox_SendingSettings4.Text = "Sending Settings";
			//
			// uxGroupBox_Condition4
			//
			this.uxGroupBox_Condition4.Controls.Add(this.uxTextBox_Timeout4);
			this.uxGroupBox_Condition4.Controls.Add(this.uxRadioButton_Timeout4);
			this.uxGroupBox_Condition4.Controls.Add(this.uxRadioButton_NumberMessages4);
			this.uxGroupBox_Condition4.Controls.Add(this.uxTextBox_NumberMessages4);
			this.uxGroupBox_Condition4.Controls.Add(this.uxTextBox_PacketSize4);
			this.uxGroupBox_Condition4.Controls.Add(this.uxTextBox_PacketDelay4);
			this.uxGroupBox_Condition4.Controls.Add(this.uxLabel_PacketSize4);
			this.uxGroupBox_Condition4.Controls.Add(this.uxLabel_PacketInterval4);
			this.uxGroupBox_Condition4.Location = new System.Drawing.Point(6, 44);
			this.uxGroupBox_Condition4.Name = "uxGroupBox_Condition4";
			this.uxGroupBox_Condition4.Size = new System.Drawing.Size(496, 72);
			this.uxGroupBox_Condition4.TabIndex = 30;
			this.uxGroupBox_Condition4.TabStop = false;
			this.uxGroupBox_Condition4.Text = "Sending Conditions";
			//
			// uxTextBox_Timeout4
			//
			this.uxTextBox_Timeout4.Enabled = false;
			this.uxTextBox_Timeout4.Location = new System.Drawing.Point(139, 41);
			this.uxTextBox_Timeout4.Name = "uxTextBox_Timeout4";
			this.uxTextBox_Timeout4.Size = new System.Drawing.Size(69, 20);
			this.uxTextBox_Timeout4.TabIndex = 23;
			//
			// uxRadioButton_Timeout4
			//
			this.uxRadioButton_Timeout4.AutoSize = true;
			this.uxRadioButton_Timeout4.Location = new System.Drawing.Point(6, 42);
			this.uxRadioButton_Timeout4.Name = "uxRadioButton_Timeout4";
			this.uxRadioButton_Timeout4.Size = new System.Drawing.Size(92, 17);
			this.uxRadioButton_Timeout4.TabIndex = 1;
			this.uxRadioButton_Timeout4.Text = "Timeout (sec):";
			this.uxRadioButton_Timeout4.UseVisualStyleBackColor = true;
			this.uxRadioButton_Timeout4.CheckedChanged += new System.EventHandler(this.uxRadioButton_Time_CheckedChanged);
			//
			// uxRadioButton_NumberMessages4
			//
			this.uxRadioButton_NumberMessages4.AutoSize = true;
			this.uxRadioButton_NumberMessages4.Checked = true;
			this.uxRadioButton_NumberMessages4.Location = new System.Drawing.Point(6, 16);
			this.uxRadioButton_NumberMessages4.Name = "uxRadioButton_NumberMessages4";
			this.uxRadioButton_NumberMessages4.Size = new System.Drawing.Size(127, 17);
			this.uxRadioButton_NumberMessages4.TabIndex = 0;
			this.uxRadioButton_NumberMessages4.TabStop = true;
			this.uxRadioButton_NumberMessages4.Text = "Number of messages:";
			this.uxRadioButton_NumberMessages4.UseVisualStyleBackColor = true;
			this.uxRadioButton_NumberMessages4.CheckedChanged += new System.EventHandler(this.uxRadioButton_NumberMessages_CheckedChanged);
			//
			// uxTextBox_NumberMessages4
			//
			this.uxTextBox_NumberMessages4.Location = new System.Drawing.Point(139, 15);
			this.uxTextBox_NumberMessages4.Name = "uxTextBox_NumberMessages4";
			this.uxTextBox_NumberMessages4.Size = new System.Drawing.Size(69, 20);
			this.uxTextBox_NumberMessages4.TabIndex = 22;
			//
			// uxTextBox_PacketSize4
			//
			this.uxTextBox_PacketSize4.Location = new System.Drawing.Point(382, 13);
			this.uxTextBox_PacketSize4.Name = "uxTextBox_PacketSize4";
			this.uxTextBox_PacketSize4.Size = new System.Drawing.Size(69, 20);
			this.uxTextBox_PacketSize4.TabIndex = 20;
			//
			// uxTextBox_PacketDelay4
			//
			this.uxTextBox_PacketDelay4.Location = new System.Drawing.Point(382, 39);
			this.uxTextBox_PacketDelay4.Name = "uxTextBox_PacketDelay4";
			this.uxTextBox_PacketDelay4.Size = new System.Drawing.Size(69, 20);
			this.uxTextBox_PacketDelay4.TabIndex = 24;
			//
			// uxLabel_PacketSize4
			//
			this.uxLabel_PacketSize4.AutoSize = true;
			this.uxLabel_PacketSize4.Location = new System.Drawing.Point(267, 16);
			this.uxLabel_PacketSize4.Name = "uxLabel_PacketSize4";
			this.uxLabel_PacketSize4.Size = new System.Drawing.Size(109, 13);
			this.uxLabel_PacketSize4.TabIndex = 19;
			this.uxLabel_PacketSize4.Text = "Message size (Bytes):";
			//
			// uxLabel_PacketInterval4
			//
			this.uxLabel_PacketInterval4.AutoSize = true;
			this.uxLabel_PacketInterval4.Location = new System.Drawing.Point(266, 42);
			this.uxLabel_PacketInterval4.Name = "uxLabel_PacketInterval4";
			this.uxLabel_PacketInterval4.Size = new System.Drawing.Size(103, 13);
			this.uxLabel_PacketInterval4.TabIndex = 23;
			this.uxLabel_PacketInterval4.Text = "Message delay (uS):";
			//
			// uxGroupBox_SocketOptions4
			//
			this.uxGroupBox_SocketOptions4.Controls.Add(this.uxButton_MulticastIFRefresh4);
			this.uxGroupBox_SocketOptions4.Controls.Add(this.uxTextBox_Ttl4);
			this.uxGroupBox_SocketOptions4.Controls.Add(this.uxLabel_TTL4);
			this.uxGroupBox_SocketOptions4.Controls.Add(this.uxComboBox_MulticastIF4);
			this.uxGroupBox_SocketOptions4.Controls.Add(this.uxLabel_MulticastInterface4);
			this.uxGroupBox_SocketOptions4.Controls.Add(this.uxCheckBox_NoDelayOption4);
			this.uxGroupBox_SocketOptions4.Controls.Add(this.uxCheckBox_DontFragmentOption4);
			this.uxGroupBox_SocketOptions4.Location = new System.Drawing.Point(6, 122);
			this.uxGroupBox_SocketOptions4.Name = "uxGroupBox_SocketOptions4";
			this.uxGroupBox_SocketOptions4.Size = new System.Drawing.Size(496, 72);
			this.uxGroupBox_SocketOptions4.TabIndex = 29;
			this.uxGroupBox_SocketOptions4.TabStop = false;
			this.uxGroupBox_SocketOptions4.Text = "Socket Options";
			//
			// uxButton_MulticastIFRefresh4
			//
			this.uxButton_MulticastIFRefresh4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.uxButton_MulticastIFRefresh4.Image = ((System.Drawing.Image) (resources.GetObject("uxButton_MulticastIFRefresh4.Image")));
			this.uxButton_MulticastIFRefresh4.Location = new System.Drawing.Point(450, 15);
			this.uxButton_MulticastIFRefresh4.Name = "uxButton_MulticastIFRefresh4";
			this.uxButton_MulticastIFRefresh4.Size = new System.Drawing.Size(20, 20);
			this.uxButton_MulticastIFRefresh4.TabIndex = 35;
			this.uxButton_MulticastIFRefresh4.UseVisualStyleBackColor = true;
			this.uxButton_MulticastIFRefresh4.Click += new System.EventHandler(this.uxButton_MulticastIFRefresh_Click);
			//
			// uxTextBox_Ttl4
			//
			this.uxTextBox_Ttl4.Location = new System.Drawing.Point(330, 42);
			this.uxTextBox_Ttl4.Name = "uxTextBox_Ttl4";
			this.uxTextBox_Ttl4.Size = new System.Drawing.Size(36, 20);
			this.uxTextBox_Ttl4.TabIndex = 32;
			//
			// uxLabel_TTL4
			//
			this.uxLabel_TTL4.AutoSize = true;
			this.uxLabel_TTL4.Location = new System.Drawing.Point(281, 45);
			this.uxLabel_TTL4.Name = "uxLabel_TTL4";
			this.uxLabel_TTL4.Size = new System.Drawing.Size(43, 13);
			this.uxLabel_TTL4.TabIndex = 31;
			this.uxLabel_TTL4.Text = "IP TTL:";
			//
			// uxComboBox_MulticastIF4
			//
			this.uxComboBox_MulticastIF4.FormattingEnabled = true;
			this.uxComboBox_MulticastIF4.Location = new System.Drawing.Point(330, 15);
			this.uxComboBox_MulticastIF4.Name = "uxComboBox_MulticastIF4";
			this.uxComboBox_MulticastIF4.Size = new System.Drawing.Size(121, 21);
			this.uxComboBox_MulticastIF4.TabIndex = 34;
			//
			// uxLabel_MulticastInterface4
			//
			this.uxLabel_MulticastInterface4.AutoSize = true;
			this.uxLabel_MulticastInterface4.Location = new System.Drawing.Point(201, 19);
			this.uxLabel_MulticastInterface4.Name = "uxLabel_MulticastInterface4";
			this.uxLabel_MulticastInterface4.Size = new System.Drawing.Size(123, 13);
			this.uxLabel_MulticastInterface4.TabIndex = 33;
			this.uxLabel_MulticastInterface4.Text = "UDP Multicast Interafce:";
			//
			// uxCheckBox_NoDelayOption4
			//
			this.uxCheckBox_NoDelayOption4.AutoSize = true;
			this.uxCheckBox_NoDelayOption4.Location = new System.Drawing.Point(12, 45);
			this.uxCheckBox_NoDelayOption4.Name = "uxCheckBox_NoDelayOption4";
			this.uxCheckBox_NoDelayOption4.Size = new System.Drawing.Size(94, 17);
			this.uxCheckBox_NoDelayOption4.TabIndex = 27;
			this.uxCheckBox_NoDelayOption4.Text = "TCP No Delay";
			this.uxCheckBox_NoDelayOption4.UseVisualStyleBackColor = true;
			//
			// uxCheckBox_DontFragmentOption4
			//
			this.uxCheckBox_DontFragmentOption4.AutoSize = true;
			this.uxCheckBox_DontFragmentOption4.Location = new System.Drawing.Point(12, 22);
			this.uxCheckBox_DontFragmentOption4.Name = "uxCheckBox_DontFragmentOption4";
			this.uxCheckBox_DontFragmentOption4.Size = new System.Drawing.Size(111, 17);
			this.uxCheckBox_DontFragmentOption4.TabIndex = 28;
			this.uxCheckBox_DontFragmentOption4.Text = "IP Don't Fragment";
			this.uxCheckBox_DontFragmentOption4.UseVisualStyleBackColor = true;
			//
			// uxTextBox_RemotePort4
			//
			this.uxTextBox_RemotePort4.Location = new System.Drawing.Point(386, 15);
			this.uxTextBox_RemotePort4.Name = "uxTextBox_RemotePort4";
			this.uxTextBox_RemotePort4.Size = new System.Drawing.Size(42, 20);
			this.uxTextBox_RemotePort4.TabIndex = 18;
			//
			// uxTextBox_RemoteIP4
			//
			this.uxTextBox_RemoteIP4.Location = new System.Drawing.Point(145, 16);
			this.uxTextBox_RemoteIP4.Name = "uxTextBox_RemoteIP4";
			this.uxTextBox_RemoteIP4.Size = new System.Drawing.Size(100, 20);
			this.uxTextBox_RemoteIP4.TabIndex = 17;
			//
			// uxLabel_RemotePort4
			//
			this.uxLabel_RemotePort4.AutoSize = true;
			this.uxLabel_RemotePort4.Location = new System.Drawing.Point(311, 19);
			this.uxLabel_RemotePort4.Name = "uxLabel_RemotePort4";
			this.uxLabel_RemotePort4.Size = new System.Drawing.Size(69, 13);
			this.uxLabel_RemotePort4.TabIndex = 16;
			this.uxLabel_RemotePort4.Text = "Remote Port:";
			//
			// uxLabel_RemoteIP4
			//
			this.uxLabel_RemoteIP4.AutoSize = true;
			this.uxLabel_RemoteIP4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
			this.uxLabel_RemoteIP4.Location = new System.Drawing.Point(6, 19);
			this.uxLabel_RemoteIP4.Name = "uxLabel_RemoteIP4";
			this.uxLabel_RemoteIP4.Size = new System.Drawing.Size(118, 13);
			this.uxLabel_RemoteIP4.TabIndex = 15;
			this.uxLabel_RemoteIP4.Text = "Remote IP address:";
			//
			// uxButton_Send4
			//
			this.uxButton_Send4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
			this.uxButton_Send4.Image = ((System.Drawing.Image) (resources.GetObject("uxButton_Send4.Image")));
			this.uxButton_Send4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uxButton_Send4.Location = new System.Drawing.Point(523, 8);
			this.uxButton_Send4.Name = "uxButton_Send4";
			this.uxButton_Send4.Size = new System.Drawing.Size(136, 43);
			this.uxButton_Send4.TabIndex = 7;
			this.uxButton_Send4.Text = "Connect/Send";
			this.uxButton_Send4.UseVisualStyleBackColor = true;
			this.uxButton_Send4.Click += new System.EventHandler(this.uxButton_Send_Click);
			//
			// uxTextBox_Iterations4
			//
			this.uxTextBox_Iterations4.Location = new System.Drawing.Point(627, 56);
			this.uxTextBox_Iterations4.Name = "uxTextBox_Iterations4";
			this.uxTextBox_Iterations4.Size = new System.Drawing.Size(32, 20);
			this.uxTextBox_Iterations4.TabIndex = 26;
			//
			// uxLabel_Iterations4
			//
			this.uxLabel_Iterations4.AutoSize = true;
			this.uxLabel_Iterations4.Location = new System.Drawing.Point(520, 59);
			this.uxLabel_Iterations4.Name = "uxLabel_Iterations4";
			this.uxLabel_Iterations4.Size = new System.Drawing.Size(104, 13);
			this.uxLabel_Iterations4.TabIndex = 25;
			this.uxLabel_Iterations4.Text = "Number of iterations:";
			//
			// uxTabRx4
			//
			this.uxTabRx4.Controls.Add(this.uxGroupBox_ReceivingSettings4);
			this.uxTabRx4.Controls.Add(this.uxButton_Receive4);
			this.uxTabRx4.ImageIndex = 1;
			this.uxTabRx4.Location = new System.Drawing.Point(4, 23);
			this.uxTabRx4.Name = "uxTabRx4";
			this.uxTabRx4.Padding = new System.Windows.Forms.Padding(3);
			this.uxTabRx4.Size = new System.Drawing.Size(666, 215);
			this.uxTabRx4.TabIndex = 1;
			this.uxTabRx4.Text = "IPv4 Receiving";
			this.uxTabRx4.ToolTipText = "Refresh";
			this.uxTabRx4.UseVisualStyleBackColor = true;
			//
			// uxGroupBox_ReceivingSettings4
			//
			this.uxGroupBox_ReceivingSettings4.Controls.Add(this.uxButton_LocalIpRefresh4);
			this.uxGroupBox_ReceivingSettings4.Controls.Add(this.uxCheckBox_MulticastAddr4);
			this.uxGroupBox_ReceivingSettings4.Controls.Add(this.uxTextBox_MulticastAddr4);
			this.uxGroupBox_ReceivingSettings4.Controls.Add(this.uxComboBox_LocalIP4);
			this.uxGroupBox_ReceivingSettings4.Controls.Add(this.uxTextBox_LocalPort4);
			this.uxGroupBox_ReceivingSettings4.Controls.Add(this.uxLabel_LocalPort4);
			this.uxGroupBox_ReceivingSettings4.Controls.Add(this.uxLabel_LocalIP4);
			this.uxGroupBox_ReceivingSettings4.Location = new System.Drawing.Point(6, 5);
			this.uxGroupBox_ReceivingSettings4.Name = "uxGroupBox_ReceivingSettings4";
			this.uxGroupBox_ReceivingSettings4.Size = new System.Drawing.Size(508, 203);
			this.uxGroupBox_ReceivingSettings4.TabIndex = 22;
			this.uxGroupBox_ReceivingSettings4.TabStop = false;
			this.uxGroupBox_ReceivingSettings4.Text = "Receiving Settings";
			//
			// uxButton_LocalIpRefresh4
			//
			this.uxButton_LocalIpRefresh4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.uxButton_LocalIpRefresh4.Image = ((System.Drawing.Image) (resources.GetObject("uxButton_LocalIpRefresh4.Image")));
			this.uxButton_LocalIpRefresh4.Location = new System.Drawing.Point(233, 15);
			this.uxButton_LocalIpRefresh4.Name = "uxButton_LocalIpRefresh4";
			this.uxButton_LocalIpRefresh4.Size = new System.Drawing.Size(20, 20);
			this.uxButton_LocalIpRefresh4.TabIndex = 21;
			this.uxButton_LocalIpRefresh4.UseVisualStyleBackColor = true;
			this.uxButton_LocalIpRefresh4.Click += new System.EventHandler(this.uxButton_LocalIpRefresh_Click);
			//
			// uxCheckBox_MulticastAddr4
			//
			this.uxCheckBox_MulticastAddr4.AutoSize = true;
			this.uxCheckBox_MulticastAddr4.Location = new System.Drawing.Point(9, 46);
			this.uxCheckBox_MulticastAddr4.Name = "uxCheckBox_MulticastAddr4";
			this.uxCheckBox_MulticastAddr4.Size = new System.Drawing.Size(103, 17);
			this.uxCheckBox_MulticastAddr4.TabIndex = 20;
			this.uxCheckBox_MulticastAddr4.Text = "Multicast Group:";
			this.uxCheckBox_MulticastAddr4.UseVisualStyleBackColor = true;
			//
			// uxTextBox_MulticastAddr4
			//
			this.uxTextBox_MulticastAddr4.Location = new System.Drawing.Point(117, 43);
			this.uxTextBox_MulticastAddr4.Name = "uxTextBox_MulticastAddr4";
			this.uxTextBox_MulticastAddr4.Size = new System.Drawing.Size(100, 20);
			this.uxTextBox_MulticastAddr4.TabIndex = 18;
			//
			// uxComboBox_LocalIP4
			//
			this.uxComboBox_LocalIP4.FormattingEnabled = true;
			this.uxComboBox_LocalIP4.Location = new System.Drawing.Point(117, 16);
			this.uxComboBox_LocalIP4.Name = "uxComboBox_LocalIP4";
			this.uxComboBox_LocalIP4.Size = new System.Drawing.Size(118, 21);
			this.uxComboBox_LocalIP4.TabIndex = 17;
			//
			// uxTextBox_LocalPort4
			//
			this.uxTextBox_LocalPort4.Location = new System.Drawing.Point(338, 17);
			this.uxTextBox_LocalPort4.Name = "uxTextBox_LocalPort4";
			this.uxTextBox_LocalPort4.Size = new System.Drawing.Size(42, 20);
			this.uxTextBox_LocalPort4.TabIndex = 16;
			//
			// uxLabel_LocalPort4
			//
			this.uxLabel_LocalPort4.AutoSize = true;
			this.uxLabel_LocalPort4.Location = new System.Drawing.Point(274, 20);
			this.uxLabel_LocalPort4.Name = "uxLabel_LocalPort4";
			this.uxLabel_LocalPort4.Size = new System.Drawing.Size(58, 13);
			this.uxLabel_LocalPort4.TabIndex = 15;
			this.uxLabel_LocalPort4.Text = "Local Port:";
			//
			// uxLabel_LocalIP4
			//
			this.uxLabel_LocalIP4.AutoSize = true;
			this.uxLabel_LocalIP4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
			this.uxLabel_LocalIP4.Location = new System.Drawing.Point(6, 19);
			this.uxLabel_LocalIP4.Name = "uxLabel_LocalIP4";
			this.uxLabel_LocalIP4.Size = new System.Drawing.Size(106, 13);
			this.uxLabel_LocalIP4.TabIndex = 14;
			this.uxLabel_LocalIP4.Text = "Local IP address:";
			//
			// uxButton_Receive4
			//
			this.uxButton_Receive4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
			this.uxButton_Receive4.Image = ((System.Drawing.Image) (resources.GetObject("uxButton_Receive4.Image")));
			this.uxButton_Receive4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uxButton_Receive4.Location = new System.Drawing.Point(523, 8);
			this.uxButton_Receive4.Name = "uxButton_Receive4";
			this.uxButton_Receive4.Size = new System.Drawing.Size(136, 43);
			this.uxButton_Receive4.TabIndex = 6;
			this.uxButton_Receive4.Text = "Listen/Receive";
			this.uxButton_Receive4.UseVisualStyleBackColor = true;
			this.uxButton_Receive4.Click += new System.EventHandler(this.uxButton_Receive_Click);
			//
			// uxImageList
			//
			this.uxImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("uxImageList.ImageStream")));
			this.uxImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.uxImageList.Images.SetKeyName(0, "arrow_right.png");
			this.uxImageList.Images.SetKeyName(1, "arrow_left.png");
			//
			// uxTabPageIP6
			//
			this.uxTabPageIP6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.uxTabPageIP6.Controls.Add(this.uxIP6Tabs);
			this.uxTabPageIP6.Location = new System.Drawing.Point(4, 23);
			this.uxTabPageIP6.Name = "uxTabPageIP6";
			this.uxTabPageIP6.Padding = new System.Windows.Forms.Padding(3);
			this.uxTabPageIP6.Size = new System.Drawing.Size(684, 251);
			this.uxTabPageIP6.TabIndex = 1;
			this.uxTabPageIP6.Text = "IPv6";
			this.uxTabPageIP6.UseVisualStyleBackColor = true;
			//
			// uxIP6Tabs
			//
			this.uxIP6Tabs.Controls.Add(this.uxTabTx6);
			this.uxIP6Tabs.Controls.Add(this.uxTabRx6);
			this.uxIP6Tabs.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.uxIP6Tabs.ImageList = this.uxImageList;
			this.uxIP6Tabs.Location = new System.Drawing.Point(3, 2);
			this.uxIP6Tabs.Name = "uxIP6Tabs";
			this.uxIP6Tabs.SelectedIndex = 0;
			this.uxIP6Tabs.Size = new System.Drawing.Size(674, 242);
			this.uxIP6Tabs.TabIndex = 14;
			//
			// uxTabTx6
			//
			this.uxTabTx6.Controls.Add(this.uxGroupBox_SendingSettings6);
			this.uxTabTx6.Controls.Add(this.uxButton_Send6);
			this.uxTabTx6.Controls.Add(this.uxTextBox_Iterations6);
			this.uxTabTx6.Controls.Add(this.uxLabel_Iterations6);
			this.uxTabTx6.ImageIndex = 0;
			this.uxTabTx6.Location = new System.Drawing.Point(4, 23);
			this.uxTabTx6.Name = "uxTabTx6";
			this.uxTabTx6.Padding = new System.Windows.Forms.Padding(3);
			this.uxTabTx6.Size = new System.Drawing.Size(666, 215);
			this.uxTabTx6.TabIndex = 0;
			this.uxTabTx6.Text = "IPv6 Sending";
			this.uxTabTx6.UseVisualStyleBackColor = true;
			//
			// uxGroupBox_SendingSettings6
			//
			this.uxGroupBox_SendingSettings6.Controls.Add(this.uxGroupBox_Condition6);
			this.uxGroupBox_SendingSettings6.Controls.Add(this.uxGroupBox_SocketOptions6);
			this.uxGroupBox_SendingSettings6.Controls.Add(this.uxTextBox_RemotePort6);
			this.uxGroupBox_SendingSettings6.Controls.Add(this.uxTextBox_RemoteIP6);
			this.uxGroupBox_SendingSettings6.Controls.Add(this.uxLabel_RemotePort6);
			this.uxGroupBox_SendingSettings6.Controls.Add(this.uxLabel_RemoteIP6);
			this.uxGroupBox_SendingSettings6.Location = new System.Drawing.Point(6, 5);
			this.uxGroupBox_SendingSettings6.Name = "uxGroupBox_SendingSettings6";
			this.uxGroupBox_SendingSettings6.Size = new System.Drawing.Size(508, 203);
			this.uxGroupBox_SendingSettings6.TabIndex = 31;
			this.uxGroupBox_SendingSettings6.TabStop = false;
			this.uxGroupBox_SendingSettings6.Text = "Sending Settings";
			//
			// uxGroupBox_Condition6
			//
			this.uxGroupBox_Condition6.Controls.Add(this.uxTextBox_Timeout6);
			this.uxGroupBox_Condition6.Controls.Add(this.uxRadioButton_Timeout6);
			this.uxGroupBox_Condition6.Controls.Add(this.uxRadioButton_NumberMessages6);
			this.uxGroupBox_Condition6.Controls.Add(this.uxTextBox_NumberMessages6);
			this.uxGroupBox_Condition6.Controls.Add(this.uxTextBox_PacketSize6);
			this.uxGroupBox_Condition6.Controls.Add(this.uxTextBox_PacketDelay6);
			this.uxGroupBox_Condition6.Controls.Add(this.uxLabel_PacketSize6);
			this.uxGroupBox_Condition6.Controls.Add(this.uxLabel_PacketInterval6);
			this.uxGroupBox_Condition6.Location = new System.Drawing.Point(6, 44);
			this.uxGroupBox_Condition6.Name = "uxGroupBox_Condition6";
			this.uxGroupBox_Condition6.Size = new System.Drawing.Size(496, 72);
			this.uxGroupBox_Condition6.TabIndex = 30;
			this.uxGroupBox_Condition6.TabStop = false;
			this.uxGroupBox_Condition6.Text = "Sending Conditions";
			//
			// uxTextBox_Timeout6
			//
			this.uxTextBox_Timeout6.Enabled = false;
			this.uxTextBox_Timeout6.Location = new System.Drawing.Point(139, 41);
			this.uxTextBox_Timeout6.Name = "uxTextBox_Timeout6";
			this.uxTextBox_Timeout6.Size = new System.Drawing.Size(69, 20);
			this.uxTextBox_Timeout6.TabIndex = 23;
			//
			// uxRadioButton_Timeout6
			//
			this.uxRadioButton_Timeout6.AutoSize = true;
			this.uxRadioButton_Timeout6.Location = new System.Drawing.Point(6, 42);
			this.uxRadioButton_Timeout6.Name = "uxRadioButton_Timeout6";
			this.uxRadioButton_Timeout6.Size = new System.Drawing.Size(92, 17);
			this.uxRadioButton_Timeout6.TabIndex = 1;
			this.uxRadioButton_Timeout6.Text = "Timeout (sec):";
			this.uxRadioButton_Timeout6.UseVisualStyleBackColor = true;
			this.uxRadioButton_Timeout6.CheckedChanged += new System.EventHandler(this.uxRadioButton_Time_CheckedChanged);
			//
			// uxRadioButton_NumberMessages6
			//
			this.uxRadioButton_NumberMessages6.AutoSize = true;
			this.uxRadioButton_NumberMessages6.Checked = true;
			this.uxRadioButton_NumberMessages6.Location = new System.Drawing.Point(6, 16);
			this.uxRadioButton_NumberMessages6.Name = "uxRadioButton_NumberMessages6";
			this.uxRadioButton_NumberMessages6.Size = new System.Drawing.Size(127, 17);
			this.uxRadioButton_NumberMessages6.TabIndex = 0;
			this.uxRadioButton_NumberMessages6.TabStop = true;
			this.uxRadioButton_NumberMessages6.Text = "Number of messages:";
			this.uxRadioButton_NumberMessages6.UseVisualStyleBackColor = true;
			this.uxRadioButton_NumberMessages6.CheckedChanged += new System.EventHandler(this.uxRadioButton_NumberMessages_CheckedChanged);
			//
			// uxTextBox_NumberMessages6
			//
			this.uxTextBox_NumberMessages6.Location = new System.Drawing.Point(139, 15);
			this.uxTextBox_NumberMessages6.Name = "uxTextBox_NumberMessages6";
			this.uxTextBox_NumberMessages6.Size = new System.Drawing.Size(69, 20);
			this.uxTextBox_NumberMessages6.TabIndex = 22;
			//
			// uxTextBox_PacketSize6
			//
			this.uxTextBox_PacketSize6.Location = new System.Drawing.Point(382, 13);
			this.uxTextBox_PacketSize6.Name = "uxTextBox_PacketSize6";
			this.uxTextBox_PacketSize6.Size = new System.Drawing.Size(69, 20);
			this.uxTextBox_PacketSize6.TabIndex = 20;
			//
			// uxTextBox_PacketDelay6
			//
			this.uxTextBox_PacketDelay6.Location = new System.Drawing.Point(382, 39);
			this.uxTextBox_PacketDelay6.Name = "uxTextBox_PacketDelay6";
			this.uxTextBox_PacketDelay6.Size = new System.Drawing.Size(69, 20);
			this.uxTextBox_PacketDelay6.TabIndex = 24;
			//
			// uxLabel_PacketSize6
			//
			this.uxLabel_PacketSize6.AutoSize = true;
			this.uxLabel_PacketSize6.Location = new System.Drawing.Point(267, 16);
			this.uxLabel_PacketSize6.Name = "uxLabel_PacketSize6";
			this.uxLabel_PacketSize6.Size = new System.Drawing.Size(109, 13);
			this.uxLabel_PacketSize6.TabIndex = 19;
			this.uxLabel_PacketSize6.Text = "Message size (Bytes):";
			//
			// uxLabel_PacketInterval6
			//
			this.uxLabel_PacketInterval6.AutoSize = true;
			this.uxLabel_PacketInterval6.Location = new System.Drawing.Point(266, 42);
			this.uxLabel_PacketInterval6.Name = "uxLabel_PacketInterval6";
			this.uxLabel_PacketInterval6.Size = new System.Drawing.Size(103, 13);
			this.uxLabel_PacketInterval6.TabIndex = 23;
			this.uxLabel_PacketInterval6.Text = "Message delay (uS):";
			//
			// uxGroupBox_SocketOptions6
			//
			this.uxGroupBox_SocketOptions6.Controls.Add(this.uxTextBox_Ttl6);
			this.uxGroupBox_SocketOptions6.Controls.Add(this.uxLabel_TTL6);
			this.uxGroupBox_SocketOptions6.Controls.Add(this.uxCheckBox_NoDelayOption6);
			this.uxGroupBox_SocketOptions6.Location = new System.Drawing.Point(6, 122);
			this.uxGroupBox_SocketOptions6.Name = "uxGroupBox_SocketOptions6";
			this.uxGroupBox_SocketOptions6.Size = new System.Drawing.Size(496, 72);
			this.uxGroupBox_SocketOptions6.TabIndex = 29;
			this.uxGroupBox_SocketOptions6.TabStop = false;
			this.uxGroupBox_SocketOptions6.Text = "Socket Options";
			//
			// uxTextBox_Ttl6
			//
			this.uxTextBox_Ttl6.Location = new System.Drawing.Point(82, 19);
			this.uxTextBox_Ttl6.Name = "uxTextBox_Ttl6";
			this.uxTextBox_Ttl6.Size = new System.Drawing.Size(36, 20);
			this.uxTextBox_Ttl6.TabIndex = 32;
			//
			// uxLabel_TTL6
			//
			this.uxLabel_TTL6.AutoSize = true;
			this.uxLabel_TTL6.Location = new System.Drawing.Point(9, 23);
			this.uxLabel_TTL6.Name = "uxLabel_TTL6";
			this.uxLabel_TTL6.Size = new System.Drawing.Size(67, 13);
			this.uxLabel_TTL6.TabIndex = 31;
			this.uxLabel_TTL6.Text = "IP Hop Limit:";
			//
			// uxCheckBox_NoDelayOption6
			//
			this.uxCheckBox_NoDelayOption6.AutoSize = true;
			this.uxCheckBox_NoDelayOption6.Location = new System.Drawing.Point(12, 45);
			this.uxCheckBox_NoDelayOption6.Name = "uxCheckBox_NoDelayOption6";
			this.uxCheckBox_NoDelayOption6.Size = new System.Drawing.Size(94, 17);
			this.uxCheckBox_NoDelayOption6.TabIndex = 27;
			this.uxCheckBox_NoDelayOption6.Text = "TCP No Delay";
			this.uxCheckBox_NoDelayOption6.UseVisualStyleBackColor = true;
			//
			// uxTextBox_RemotePort6
			//
			this.uxTextBox_RemotePort6.Location = new System.Drawing.Point(460, 16);
			this.uxTextBox_RemotePort6.Name = "uxTextBox_RemotePort6";
			this.uxTextBox_RemotePort6.Size = new System.Drawing.Size(42, 20);
			this.uxTextBox_RemotePort6.TabIndex = 18;
			this.uxTextBox_RemotePort6.Text = "77777";
			//
			// uxTextBox_RemoteIP6
			//
			this.uxTextBox_RemoteIP6.Location = new System.Drawing.Point(127, 16);
			this.uxTextBox_RemoteIP6.Name = "uxTextBox_RemoteIP6";
			this.uxTextBox_RemoteIP6.Size = new System.Drawing.Size(244, 20);
			this.uxTextBox_RemoteIP6.TabIndex = 17;
			this.uxTextBox_RemoteIP6.Text = "7777:7777:7777:7777:7777:7777:7777:7777%22";
			//
			// uxLabel_RemotePort6
			//
			this.uxLabel_RemotePort6.AutoSize = true;
			this.uxLabel_RemotePort6.Location = new System.Drawing.Point(385, 18);
			this.uxLabel_RemotePort6.Name = "uxLabel_RemotePort6";
			this.uxLabel_RemotePort6.Size = new System.Drawing.Size(69, 13);
			this.uxLabel_RemotePort6.TabIndex = 16;
			this.uxLabel_RemotePort6.Text = "Remote Port:";
			//
			// uxLabel_RemoteIP6
			//
			this.uxLabel_RemoteIP6.AutoSize = true;
			this.uxLabel_RemoteIP6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
			this.uxLabel_RemoteIP6.Location = new System.Drawing.Point(6, 19);
			this.uxLabel_RemoteIP6.Name = "uxLabel_RemoteIP6";
			this.uxLabel_RemoteIP6.Size = new System.Drawing.Size(118, 13);
			this.uxLabel_RemoteIP6.TabIndex = 15;
			this.uxLabel_RemoteIP6.Text = "Remote IP address:";
			//
			// uxButton_Send6
			//
			this.uxButton_Send6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
			this.uxButton_Send6.Image = ((System.Drawing.Image) (resources.GetObject("uxButton_Send6.Image")));
			this.uxButton_Send6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uxButton_Send6.Location = new System.Drawing.Point(523, 8);
			this.uxButton_Send6.Name = "uxButton_Send6";
			this.uxButton_Send6.Size = new System.Drawing.Size(136, 43);
			this.uxButton_Send6.TabIndex = 7;
			this.uxButton_Send6.Text = "Connect/Send";
			this.uxButton_Send6.UseVisualStyleBackColor = true;
			this.uxButton_Send6.Click += new System.EventHandler(this.uxButton_Send6_Click);
			//
			// uxTextBox_Iterations6
			//
			this.uxTextBox_Iterations6.Location = new System.Drawing.Point(627, 56);
			this.uxTextBox_Iterations6.Name = "uxTextBox_Iterations6";
			this.uxTextBox_Iterations6.Size = new System.Drawing.Size(32, 20);
			this.uxTextBox_Iterations6.TabIndex = 26;
			//
			// uxLabel_Iterations6
			//
			this.uxLabel_Iterations6.AutoSize = true;
			this.uxLabel_Iterations6.Location = new System.Drawing.Point(520, 59);
			this.uxLabel_Iterations6.Name = "uxLabel_Iterations6";
			this.uxLabel_Iterations6.Size = new System.Drawing.Size(104, 13);
			this.uxLabel_Iterations6.TabIndex = 25;
			this.uxLabel_Iterations6.Text = "Number of iterations:";
			//
			// uxTabRx6
			//
			this.uxTabRx6.Controls.Add(this.uxGroupBox_ReceivingSettings6);
			this.uxTabRx6.Controls.Add(this.uxButton_Receive6);
			this.uxTabRx6.ImageIndex = 1;
			this.uxTabRx6.Location = new System.Drawing.Point(4, 23);
			this.uxTabRx6.Name = "uxTabRx6";
			this.uxTabRx6.Padding = new System.Windows.Forms.Padding(3);
			this.uxTabRx6.Size = new System.Drawing.Size(666, 215);
			this.uxTabRx6.TabIndex = 1;
			this.uxTabRx6.Text = "IPv6 Receiving";
			this.uxTabRx6.ToolTipText = "Refresh";
			this.uxTabRx6.UseVisualStyleBackColor = true;
			//
			// uxGroupBox_ReceivingSettings6
			//
			this.uxGroupBox_ReceivingSettings6.Controls.Add(this.uxButton_LocalIpRefresh6);
			this.uxGroupBox_ReceivingSettings6.Controls.Add(this.uxCheckBox_MulticastAddr6);
			this.uxGroupBox_ReceivingSettings6.Controls.Add(this.uxTextBox_MulticastAddr6);
			this.uxGroupBox_ReceivingSettings6.Controls.Add(this.uxComboBox_LocalIP6);
			this.uxGroupBox_ReceivingSettings6.Controls.Add(this.uxTextBox_LocalPort6);
			this.uxGroupBox_ReceivingSettings6.Controls.Add(this.uxLabel_LocalPort6);
			this.uxGroupBox_ReceivingSettings6.Controls.Add(this.uxLabel_LocalIP6);
			this.uxGroupBox_ReceivingSettings6.Location = new System.Drawing.Point(6, 5);
			this.uxGroupBox_ReceivingSettings6.Name = "uxGroupBox_ReceivingSettings6";
			this.uxGroupBox_ReceivingSettings6.Size = new System.Drawing.Size(508, 203);
			this.uxGroupBox_ReceivingSettings6.TabIndex = 22;
			this.uxGroupBox_ReceivingSettings6.TabStop = false;
			this.uxGroupBox_ReceivingSettings6.Text = "Receiving Settings";
			//
			// uxButton_LocalIpRefresh6
			//
			this.uxButton_LocalIpRefresh6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.uxButton_LocalIpRefresh6.Image = ((System.Drawing.Image) (resources.GetObject("uxButton_LocalIpRefresh6.Image")));
			this.uxButton_LocalIpRefresh6.Location = new System.Drawing.Point(361, 17);
			this.uxButton_LocalIpRefresh6.Name = "uxButton_LocalIpRefresh6";
			this.uxButton_LocalIpRefresh6.Size = new System.Drawing.Size(20, 20);
			this.uxButton_LocalIpRefresh6.TabIndex = 21;
			this.uxButton_LocalIpRefresh6.UseVisualStyleBackColor = true;
			this.uxButton_LocalIpRefresh6.Click += new System.EventHandler(this.uxButton_LocalIpRefresh6_Click);
			//
			// uxCheckBox_MulticastAddr6
			//
			this.uxCheckBox_MulticastAddr6.AutoSize = true;
			this.uxCheckBox_MulticastAddr6.Enabled = false;
			this.uxCheckBox_MulticastAddr6.Location = new System.Drawing.Point(8, 45);
			this.uxCheckBox_MulticastAddr6.Name = "uxCheckBox_MulticastAddr6";
			this.uxCheckBox_MulticastAddr6.Size = new System.Drawing.Size(103, 17);
			this.uxCheckBox_MulticastAddr6.TabIndex = 20;
			this.uxCheckBox_MulticastAddr6.Text = "Multicast Group:";
			this.uxCheckBox_MulticastAddr6.UseVisualStyleBackColor = true;
			//
			// uxTextBox_MulticastAddr6
			//
			this.uxTextBox_MulticastAddr6.Enabled = false;
			this.uxTextBox_MulticastAddr6.Location = new System.Drawing.Point(117, 45);
			this.uxTextBox_MulticastAddr6.Name = "uxTextBox_MulticastAddr6";
			this.uxTextBox_MulticastAddr6.Size = new System.Drawing.Size(227, 20);
			this.uxTextBox_MulticastAddr6.TabIndex = 18;
			//
			// uxComboBox_LocalIP6
			//
			this.uxComboBox_LocalIP6.FormattingEnabled = true;
			this.uxComboBox_LocalIP6.Location = new System.Drawing.Point(117, 17);
			this.uxComboBox_LocalIP6.Name = "uxComboBox_LocalIP6";
			this.uxComboBox_LocalIP6.Size = new System.Drawing.Size(244, 21);
			this.uxComboBox_LocalIP6.TabIndex = 17;
			//
			// uxTextBox_LocalPort6
			//
			this.uxTextBox_LocalPort6.Location = new System.Drawing.Point(454, 18);
			this.uxTextBox_LocalPort6.Name = "uxTextBox_LocalPort6";
			this.uxTextBox_LocalPort6.Size = new System.Drawing.Size(42, 20);
			this.uxTextBox_LocalPort6.TabIndex = 16;
			//
			// uxLabel_LocalPort6
			//
			this.uxLabel_LocalPort6.AutoSize = true;
			this.uxLabel_LocalPort6.Location = new System.Drawing.Point(390, 21);
			this.uxLabel_LocalPort6.Name = "uxLabel_LocalPort6";
			this.uxLabel_LocalPort6.Size = new System.Drawing.Size(58, 13);
			this.uxLabel_LocalPort6.TabIndex = 15;
			this.uxLabel_LocalPort6.Text = "Local Port:";
			//
			// uxLabel_LocalIP6
			//
			this.uxLabel_LocalIP6.AutoSize = true;
			this.uxLabel_LocalIP6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
			this.uxLabel_LocalIP6.Location = new System.Drawing.Point(5, 21);
			this.uxLabel_LocalIP6.Name = "uxLabel_LocalIP6";
			this.uxLabel_LocalIP6.Size = new System.Drawing.Size(106, 13);
			this.uxLabel_LocalIP6.TabIndex = 14;
			this.uxLabel_LocalIP6.Text = "Local IP address:";
			//
			// uxButton_Receive6
			//
			this.uxButton_Receive6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
			this.uxButton_Receive6.Image = ((System.Drawing.Image) (resources.GetObject("uxButton_Receive6.Image")));
			this.uxButton_Receive6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uxButton_Receive6.Location = new System.Drawing.Point(523, 8);
			this.uxButton_Receive6.Name = "uxButton_Receive6";
			this.uxButton_Receive6.Size = new System.Drawing.Size(136, 43);
			this.uxButton_Receive6.TabIndex = 6;
			this.uxButton_Receive6.Text = "Listen/Receive";
			this.uxButton_Receive6.UseVisualStyleBackColor = true;
			this.uxButton_Receive6.Click += new System.EventHandler(this.uxButton_Receive6_Click);
			//
			// uxGroupBox_ProcessPriority
			//
			this.uxGroupBox_ProcessPriority.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.uxGroupBox_ProcessPriority.Controls.Add(this.uxComboBox_ProcessPriority);
			this.uxGroupBox_ProcessPriority.Location = new System.Drawing.Point(149, 5);
			this.uxGroupBox_ProcessPriority.Name = "uxGroupBox_ProcessPriority";
			this.uxGroupBox_ProcessPriority.Size = new System.Drawing.Size(125, 40);
			this.uxGroupBox_ProcessPriority.TabIndex = 11;
			this.uxGroupBox_ProcessPriority.TabStop = false;
			this.uxGroupBox_ProcessPriority.Text = "OS/Process priority";
			//
			// uxComboBox_ProcessPriority
			//
			this.uxComboBox_ProcessPriority.FormattingEnabled = true;
			this.uxComboBox_ProcessPriority.Items.AddRange(new object[] {
                        "Idle",
                        "Normal",
                        "High",
                        "RealTime"});
			this.uxComboBox_ProcessPriority.Location = new System.Drawing.Point(6, 15);
			this.uxComboBox_ProcessPriority.Name = "uxComboBox_ProcessPriority";
			this.uxComboBox_ProcessPriority.Size = new System.Drawing.Size(113, 21);
			this.uxComboBox_ProcessPriority.TabIndex = 9;
			this.uxComboBox_ProcessPriority.SelectedIndexChanged += new System.EventHandler(this.uxComboBox_ProcessPriority_SelectedIndexChanged);
			//
			// uxGroupBox_Protocol
			//
			this.uxGroupBox_Protocol.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.uxGroupBox_Protocol.Controls.Add(this.uxRadioButton_UDP);
			this.uxGroupBox_Protocol.Controls.Add(this.uxRadioButton_TCP);
			this.uxGroupBox_Protocol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
			this.uxGroupBox_Protocol.Location = new System.Drawing.Point(7, 5);
			this.uxGroupBox_Protocol.Name = "uxGroupBox_Protocol";
			this.uxGroupBox_Protocol.Size = new System.Drawing.Size(128, 40);
			this.uxGroupBox_Protocol.TabIndex = 5;
			this.uxGroupBox_Protocol.TabStop = false;
			this.uxGroupBox_Protocol.Text = "Protocol";
			//
			// uxRadioButton_UDP
			//
			this.uxRadioButton_UDP.AutoSize = true;
			this.uxRadioButton_UDP.Location = new System.Drawing.Point(64, 14);
			this.uxRadioButton_UDP.Name = "uxRadioButton_UDP";
			this.uxRadioButton_UDP.Size = new System.Drawing.Size(51, 17);
			this.uxRadioButton_UDP.TabIndex = 1;
			this.uxRadioButton_UDP.Text = "UDP";
			this.uxRadioButton_UDP.UseVisualStyleBackColor = true;
			this.uxRadioButton_UDP.CheckedChanged += new System.EventHandler(this.uxRadioButton_UDP_CheckedChanged);
			//
			// uxRadioButton_TCP
			//
			this.uxRadioButton_TCP.AutoSize = true;
			this.uxRadioButton_TCP.Checked = true;
			this.uxRadioButton_TCP.Location = new System.Drawing.Point(12, 14);
			this.uxRadioButton_TCP.Name = "uxRadioButton_TCP";
			this.uxRadioButton_TCP.Size = new System.Drawing.Size(49, 17);
			this.uxRadioButton_TCP.TabIndex = 0;
			this.uxRadioButton_TCP.TabStop = true;
			this.uxRadioButton_TCP.Text = "TCP";
			this.uxRadioButton_TCP.UseVisualStyleBackColor = true;
			//
			// panel1
			//
			this.panel1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.uxButton_Stop);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(692, 52);
			this.panel1.TabIndex = 13;
			//
			// uxButton_Stop
			//
			this.uxButton_Stop.BackColor = System.Drawing.SystemColors.Control;
			this.uxButton_Stop.Enabled = false;
			this.uxButton_Stop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
			this.uxButton_Stop.Image = ((System.Drawing.Image) (resources.GetObject("uxButton_Stop.Image")));
			this.uxButton_Stop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uxButton_Stop.Location = new System.Drawing.Point(534, 6);
			this.uxButton_Stop.Name = "uxButton_Stop";
			this.uxButton_Stop.Size = new System.Drawing.Size(136, 33);
			this.uxButton_Stop.TabIndex = 8;
			this.uxButton_Stop.Text = "Stop";
			this.uxButton_Stop.UseVisualStyleBackColor = false;
			this.uxButton_Stop.Click += new System.EventHandler(this.uxButton_Stop_Click);
			//
			// uxStatusStrip
			//
			this.uxStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.uxProgressBar});
			this.uxStatusStrip.Location = new System.Drawing.Point(0, 523);
			this.uxStatusStrip.Name = "uxStatusStrip";
			this.uxStatusStrip.Size = new System.Drawing.Size(692, 26);
			this.uxStatusStrip.TabIndex = 3;
			this.uxStatusStrip.Text = "statusStrip1";
			this.uxStatusStrip.SizeChanged += new System.EventHandler(this.uxStatusStrip_SizeChanged);
			//
			// uxProgressBar
			//
			this.uxProgressBar.ForeColor = System.Drawing.Color.White;
			this.uxProgressBar.Name = "uxProgressBar";
			this.uxProgressBar.Size = new System.Drawing.Size(150, 20);
			this.uxProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.uxProgressBar.Paint += new System.Windows.Forms.PaintEventHandler(this.uxProgressBar_Paint);
			//
			// uxPanel_Results
			//
			this.uxPanel_Results.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.uxPanel_Results.Controls.Add(this.uxDataGridView_Results);
			this.uxPanel_Results.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uxPanel_Results.Location = new System.Drawing.Point(0, 354);
			this.uxPanel_Results.Name = "uxPanel_Results";
			this.uxPanel_Results.Size = new System.Drawing.Size(692, 169);
			this.uxPanel_Results.TabIndex = 4;
			//
			// uxDataGridView_Results
			//
			this.uxDataGridView_Results.AllowUserToAddRows = false;
			this.uxDataGridView_Results.AllowUserToDeleteRows = false;
			this.uxDataGridView_Results.AllowUserToOrderColumns = true;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			this.uxDataGridView_Results.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.uxDataGridView_Results.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.uxDataGridView_Results.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.uxDataGridView_Results.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.uxColumnID,
                        this.uxColumnMode,
                        this.uxColumnProtocol,
                        this.uxColumnIPaddress,
                        this.uxColumnSeconds,
                        this.uxColumnBytes,
                        this.uxColumnThroughput});
			this.uxDataGridView_Results.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uxDataGridView_Results.Location = new System.Drawing.Point(0, 0);
			this.uxDataGridView_Results.Name = "uxDataGridView_Results";
			this.uxDataGridView_Results.ReadOnly = true;
			this.uxDataGridView_Results.RowHeadersVisible = false;
			this.uxDataGridView_Results.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.uxDataGridView_Results.Size = new System.Drawing.Size(688, 165);
			this.uxDataGridView_Results.TabIndex = 0;
			//
			// uxColumnID
			//
			this.uxColumnID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.uxColumnID.HeaderText = "ID";
			this.uxColumnID.Name = "uxColumnID";
			this.uxColumnID.ReadOnly = true;
			this.uxColumnID.Width = 70;
			//
			// uxColumnMode
			//
			this.uxColumnMode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.uxColumnMode.HeaderText = "Mode";
			this.uxColumnMode.Name = "uxColumnMode";
			this.uxColumnMode.ReadOnly = true;
			this.uxColumnMode.Width = 40;
			//
			// uxColumnProtocol
			//
			this.uxColumnProtocol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.uxColumnProtocol.HeaderText = "Protocol";
			this.uxColumnProtocol.Name = "uxColumnProtocol";
			this.uxColumnProtocol.ReadOnly = true;
			this.uxColumnProtocol.Width = 55;
			//
			// uxColumnIPaddress
			//
			this.uxColumnIPaddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.uxColumnIPaddress.HeaderText = "IP address";
			this.uxColumnIPaddress.Name = "uxColumnIPaddress";
			this.uxColumnIPaddress.ReadOnly = true;
			this.uxColumnIPaddress.Width = 140;
			//
			// uxColumnSeconds
			//
			this.uxColumnSeconds.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.uxColumnSeconds.HeaderText = "Seconds";
			this.uxColumnSeconds.Name = "uxColumnSeconds";
			this.uxColumnSeconds.ReadOnly = true;
			this.uxColumnSeconds.Width = 70;
			//
			// uxColumnBytes
			//
			this.uxColumnBytes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.uxColumnBytes.HeaderText = "Bytes";
			this.uxColumnBytes.Name = "uxColumnBytes";
			this.uxColumnBytes.ReadOnly = true;
			this.uxColumnBytes.Width = 140;
			//
			// uxColumnThroughput
			//
			this.uxColumnThroughput.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.uxColumnThroughput.HeaderText = "Throughput (Kbits/sec)";
			this.uxColumnThroughput.Name = "uxColumnThroughput";
			this.uxColumnThroughput.ReadOnly = true;
			this.uxColumnThroughput.Width = 150;
			//
			// MainForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(692, 549);
			this.Controls.Add(this.uxPanel_Results);
			this.Controls.Add(this.uxStatusStrip);
			this.Controls.Add(this.uxPanel_Control);
			this.Controls.Add(this.uxMainMenu);
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.uxMainMenu;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(700, 1800);
			this.MinimumSize = new System.Drawing.Size(700, 450);
			this.Name = "MainForm";
			this.Text = "FBENCH Throughput Benchmark";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.uxMainMenu.ResumeLayout(false);
			this.uxMainMenu.PerformLayout();
			this.uxPanel_Control.ResumeLayout(false);
			this.uxIPTabs.ResumeLayout(false);
			this.uxTabPageIP4.ResumeLayout(false);
			this.uxIP4Tabs.ResumeLayout(false);
			this.uxTabTx4.ResumeLayout(false);
			this.uxTabTx4.PerformLayout();
			this.uxGroupBox_SendingSettings4.ResumeLayout(false);
			this.uxGroupBox_SendingSettings4.PerformLayout();
			this.uxGroupBox_Condition4.ResumeLayout(false);
			this.uxGroupBox_Condition4.PerformLayout();
			this.uxGroupBox_SocketOptions4.ResumeLayout(false);
			this.uxGroupBox_SocketOptions4.PerformLayout();
			this.uxTabRx4.ResumeLayout(false);
			this.uxGroupBox_ReceivingSettings4.ResumeLayout(false);
			this.uxGroupBox_ReceivingSettings4.PerformLayout();
			this.uxTabPageIP6.ResumeLayout(false);
			this.uxIP6Tabs.ResumeLayout(false);
			this.uxTabTx6.ResumeLayout(false);
			this.uxTabTx6.PerformLayout();
			this.uxGroupBox_SendingSettings6.ResumeLayout(false);
			this.uxGroupBox_SendingSettings6.PerformLayout();
			this.uxGroupBox_Condition6.ResumeLayout(false);
			this.uxGroupBox_Condition6.PerformLayout();
			this.uxGroupBox_SocketOptions6.ResumeLayout(false);
			this.uxGroupBox_SocketOptions6.PerformLayout();
			this.uxTabRx6.ResumeLayout(false);
			this.uxGroupBox_ReceivingSettings6.ResumeLayout(false);
			this.uxGroupBox_ReceivingSettings6.PerformLayout();
			this.uxGroupBox_ProcessPriority.ResumeLayout(false);
			this.uxGroupBox_Protocol.ResumeLayout(false);
			this.uxGroupBox_Protocol.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.uxStatusStrip.ResumeLayout(false);
			this.uxStatusStrip.PerformLayout();
			this.uxPanel_Results.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uxDataGridView_Results)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
