/*
 * Runs a Windows Forms bench tool that starts test routines on a device over one serial port and
 * shows each result. A "test now" button or the automatic sequence calls CallTestRoutine, which
 * writes that test's command, marks it active and starts a 20-second timeout thread. A foreground
 * polling thread reads incoming text and echoes it into the log box. While a test is active, it
 * also scans the accumulated answer for a pass or fail keyword. Results and timeouts are moved
 * onto the UI thread, where they colour the test's box and, in automatic mode, call
 * NextAutomaticTest to start the next ticked test. activeTest, actualTest and testcnt are the
 * shared state, and only one test can be pending at a time.
 */
namespace QUA_2475_designtest
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.IO.Ports;
	using System.Threading;
	
	/// <summary>
	/// The form owns the serial port, both worker threads and all test state. Every per-test array
	/// is indexed by the TestType value, so the order of the enum members fixes which box, checkbox
	/// and command belong together.
	/// </summary>
	public class mainWindow : System.Windows.Forms.Form
	{
		/// <summary>
		/// Must equal the number of TestType members (15, indices 0 to 14); it sizes all per-test
		/// arrays and bounds every loop over them.
		/// </summary>
		private   const int NrOfTests = 15;
		
		//--------------- Display objects --------------
		
	    private System.Windows.Forms.Button exit;                       // exit button
		private System.Windows.Forms.TextBox T_MasterOutput;            // outputbox for serial interface debugging
	    private System.Windows.Forms.GroupBox G_Tester;                 // group for tester communication
		private System.Windows.Forms.TabControl tabControl1;		    // tabs for configuration and test control
		private System.Windows.Forms.TabPage tab_control;
		private System.Windows.Forms.TabPage tab_config;

		private System.Windows.Forms.TextBox T_MasterInput;             // Master input box for serial interface
		private System.Windows.Forms.Button B_test_MB_AIO;				// Test Analogue IO on Main-Board Button
		private System.Windows.Forms.Button B_test_MB_DIO;				// Test Digital IO on Main-Board Button
		private System.Windows.Forms.Button B_test_MB_EEPROM;			// Test the EEPROM on Main-Board Button
		private System.Windows.Forms.Button B_test_MB_LED;				// Test the LEDs on Main-Board Button
		private System.Windows.Forms.TextBox T_test_MB_RLY;				// Test Relay on Main-Board Textbox
		private System.Windows.Forms.TextBox T_test_MB_AIO;				// Test Analogue IO on Main-Board Textbox
		private System.Windows.Forms.TextBox T_test_MB_EEPROM;			// Test EEPROM on Main-Board Textbox
		private System.Windows.Forms.TextBox T_test_MB_DIO;				// Test Digital IO on Main-Board Textbox
		private System.Windows.Forms.TextBox T_test_MB_LED;				// Test LEDs on Main-Board Textbox
		private System.Windows.Forms.CheckBox C_test_MB_RLY;			// Test Relay on Main-Board Checkbox
		private System.Windows.Forms.CheckBox C_test_MB_AIO;			// Test Analogue IO on Main-Board Checkbox
		private System.Windows.Forms.CheckBox C_test_MB_DIO;			// Test Digital IO on Main-Board Checkbox
		private System.Windows.Forms.CheckBox C_test_MB_EEPROM;			// Test EEPROM on Main-Board Checkbox
		private System.Windows.Forms.CheckBox C_test_MB_LED;			// Test LEDs on Main-Board Checkbox
		private System.Windows.Forms.Button B_test_MB_RLY;				// Test Relay on Main-Board Button
		private System.Windows.Forms.Label L_test_MB_RLY;				// Test Relay on Main-Board Label
		private System.Windows.Forms.Label L_test_MB_AIO;				// Test Analogue IO on Main-Board Label
		private System.Windows.Forms.Label L_test_MB_DIO;				// Test Digital IO on Main-Board Label
		private System.Windows.Forms.Label L_test_MB_EEPROM;			// Test EEPROM on Main-Board Label
		private System.Windows.Forms.Label L_test_MB_LED;				// Test LEDs on Main-Board Label
		private System.Windows.Forms.Button B_master_send;				// Master send button
		
		private System.Windows.Forms.Label L_test_CF;			       		
		private System.Windows.Forms.Label L_test_USB;			       
		private System.Windows.Forms.Label L_test_eth1;			       
		private System.Windows.Forms.Label L_test_eth0;
		private System.Windows.Forms.TextBox T_test_CF;			       
		private System.Windows.Forms.TextBox T_test_USB;			   
		private System.Windows.Forms.TextBox T_test_eth1;			   
		private System.Windows.Forms.TextBox T_test_eth0;
		private System.Windows.Forms.CheckBox C_test_CF;			   
		private System.Windows.Forms.CheckBox C_test_USB;			   
		private System.Windows.Forms.CheckBox C_test_eth1;			   
		private System.Windows.Forms.CheckBox C_test_eth0;
		private System.Windows.Forms.Button B_test_CF;			       
		private System.Windows.Forms.Button B_test_USB;			       
		private System.Windows.Forms.Button B_test_eth1;			   
		private System.Windows.Forms.Button B_test_eth0;
		
		private System.Windows.Forms.Label L_test_EB_RLY;				
		private System.Windows.Forms.Label L_test_EB_AIO;				
		private System.Windows.Forms.Label L_test_EB_DIO;       		
		private System.Windows.Forms.TextBox T_test_EB_RLY;				
		private System.Windows.Forms.TextBox T_test_EB_AIO;				
		private System.Windows.Forms.TextBox T_test_EB_DIO;				
		private System.Windows.Forms.CheckBox C_test_EB_RLY;			
		private System.Windows.Forms.CheckBox C_test_EB_AIO;			
		private System.Windows.Forms.CheckBox C_test_EB_DIO;			
		private System.Windows.Forms.Button B_test_EB_RLY;				
		private System.Windows.Forms.Button B_test_EB_AIO;				
		private System.Windows.Forms.Button B_test_EB_DIO;
		
		private System.Windows.Forms.Label L_test_EB_EEPROM;			
		private System.Windows.Forms.Label L_test_EB_LED;				
		private System.Windows.Forms.TextBox T_test_EB_EEPROM;			
		private System.Windows.Forms.TextBox T_test_EB_LED;				
		private System.Windows.Forms.CheckBox C_test_EB_EEPROM;			
		private System.Windows.Forms.CheckBox C_test_EB_LED;			
		private System.Windows.Forms.Button B_test_EB_EEPROM;			
		private System.Windows.Forms.Button B_test_EB_LED;
		
		private System.Windows.Forms.Label L_test_CAN;			        
		private System.Windows.Forms.TextBox T_test_CAN;			    
		private System.Windows.Forms.CheckBox C_test_CAN;			    
		private System.Windows.Forms.Button B_test_CAN;
		
		private System.Windows.Forms.Button B_test_TESTALL;		// test all button
				
		private System.Windows.Forms.Button B_test_STOP;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.GroupBox G_statistics;
		private System.Windows.Forms.Label L_stats_numberpassed;
		private System.Windows.Forms.Label L_stats_numberfailed;
		private System.Windows.Forms.Label L_stats_numbertotal;
		private System.Windows.Forms.Label L_stats_Tpassed;
		private System.Windows.Forms.Label L_stats_Tfailed;
		private System.Windows.Forms.Label L_stats_Ttotal;
		private System.Windows.Forms.Button B_test_clear;
	    private Label L_master_input;
	    private Button B_conf_removeEB;
	    private Button B_conf_addEB;
	    private Button B_conf_removeMB;
	    private Button B_conf_addMB;
	    private Button B_conf_removeall;
	    private Button B_conf_addall;
	    private GroupBox G_conf_stat;
	    private GroupBox G_conf_sect;
	    private Label L_conf_EB;
	    private Label L_conf_MB;
	    private Label L_conf_MBEB;
	    private Button B_conf_resettotal;
		
		//------------------------------------------
		
		// non draggable objects
		private System.Threading.Thread com1GetMessage;			     // Serial Interface message receiving thread
		/// <summary>
		/// Designer container; Dispose releases it only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;  // all component initialization
		/// <summary>
		/// Holds the thread started by the latest CallTestRoutine; TestIsPassed, TestIsFailed and
		/// TestIsUnavailable abort it so that a finished test is not later reported as timed out.
		/// </summary>
		private System.Threading.Thread TestTimeoutThread;           // Timeoutthread for Testsequence

		// non displayable objects
		private SerialPort com1 = new SerialPort();                  // Serial Port for Master Communication 
		/// <summary>
		/// Index of the test whose answer is awaited; set by CallTestRoutine and read by the
		/// keyword check and by the timeout thread.
		/// </summary>
		private uint actualTest = 0;                                 // number of actual test
		/// <summary>
		/// The three counters hold the number to show for the next board, not the number shown.
		/// They start at 1 while the labels start at "0", and NextAutomaticTest writes a counter to
		/// its label before incrementing it.
		/// </summary>
		private uint TotalTestNumber = 1;
		private uint TotalPassedNumber = 1;
		private uint TotalFailedNumber = 1;
		/// <summary>
		/// Position of the automatic sequence in the per-test arrays; reset to 0 by TEST ALL and
		/// advanced past each test that is called or skipped.
		/// </summary>
		private uint testcnt = 0;
		private string MasterInputString;                            // Input String for serial port
		private string SlaveAnswer = "";                             // text received since the actual test was called
		/// <summary>
		/// Cleared by the exit button and by FormClosed; the receive loop checks it about every 10
		/// ms and then closes the port.
		/// </summary>
		private bool Master_receiveMessages = true;                  // answer thread active (true = yes)
		/// <summary>
		/// Allows one pending test at a time: CallTestRoutine ignores calls while it is true, and a
		/// pass, a fail or a timeout clears it.
		/// </summary>
		private bool activeTest = false;                             // test is running at the moment

		/// <summary>
		/// While true, every result handler chains to NextAutomaticTest; STOP clears it so that the
		/// sequence ends after the running test.
		/// </summary>
		private bool activeAutomatictest = false;			         // automatic testing ist active
		
		// Testing setup-structure
		
			//----------------- Testing Subroutine ---------------------
		public enum TestType
		{
			/// <summary>
			/// Member order is both the array index and the order of the automatic sequence.
			/// SelectTests relies on MB_LED to CAN (0 to 9) forming the main-board range and EB_LED
			/// to EB_RLY (10 to 14) forming the extension-board range.
			/// </summary>
			MB_LED, MB_EEPROM, 
			ETH1,   ETH0,      
			CF,     USB,       
			MB_DIO, MB_AIO,    
			MB_RLY, CAN      , 
			
			EB_LED, EB_EEPROM, 
			EB_DIO, EB_AIO,      
			EB_RLY       		 
		}
		
		/// <summary>
		/// These arrays hold null until initialise fills them from the designer controls.
		/// </summary>
		public System.Windows.Forms.TextBox[] TestTextBoxes = new System.Windows.Forms.TextBox[NrOfTests]; // TextBox for Infodisplay for Test activity
		public System.Windows.Forms.CheckBox[] TestCheckBoxes = new System.Windows.Forms.CheckBox[NrOfTests]; // CheckBox to select the Test for the automatic test
		public string[] TestCallCommands = new string[NrOfTests];    // Commands send to slave, to call subroutine
		public string[] Testfiles = new string[NrOfTests];
		/// <summary>
		/// Only a received pass keyword sets an entry to true. TEST ALL resets every entry to
		/// false, so a timed-out or unavailable test counts as not passed when the board is judged.
		/// </summary>
		public bool[] TestResult = new bool[NrOfTests];     // Testresult for each Test on both boards
        //----------------------------------------------------------	
		
		// start of the application
		[STAThread]
		static void Main()
		{
			// Runs the message loop until the form closes; the receive thread is a foreground
			// thread, so the process lasts until that thread sees Master_receiveMessages cleared.
			Application.Run(new mainWindow());
		}
		
		/// <summary>
		/// constructors, initializers...
		/// </summary>
		public mainWindow()
		{
			// Required for Windows Form Designer support
			InitializeComponent();

			// Must follow InitializeComponent, because initialise copies the created controls into
			// the per-test arrays.
			initialise();
			
		}
		
		// clean up
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Besides placing the controls, this wires every button's Click handler, the input box's
		/// TextChanged and KeyDown handlers, and FormClosed.
		/// </summary>
		private void InitializeComponent()
		{
            this.exit = new System.Windows.Forms.Button();
            this.T_MasterOutput = new System.Windows.Forms.TextBox();
            this.G_Tester = new System.Windows.Forms.GroupBox();
            this.L_master_input = new System.Windows.Forms.Label();
            this.B_master_send = new System.Windows.Forms.Button();
            this.T_MasterInput = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tab_control = new System.Windows.Forms.TabPage();
            this.B_test_clear = new System.Windows.Forms.Button();
            this.B_test_STOP = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.B_test_TESTALL = new System.Windows.Forms.Button();
            this.L_test_EB_RLY = new System.Windows.Forms.Label();
            this.L_test_EB_AIO = new System.Windows.Forms.Label();
            this.L_test_EB_DIO = new System.Windows.Forms.Label();
            this.T_test_EB_RLY = new System.Windows.Forms.TextBox();
            this.T_test_EB_AIO = new System.Windows.Forms.TextBox();
            this.T_test_EB_DIO = new System.Windows.Forms.TextBox();
            this.C_test_EB_RLY = new System.Windows.Forms.CheckBox();
            this.C_test_EB_AIO = new System.Windows.Forms.CheckBox();
            this.C_test_EB_DIO = new System.Windows.Forms.CheckBox();
            this.B_test_EB_RLY = new System.Windows.Forms.Button();
            this.B_test_EB_AIO = new System.Windows.Forms.Button();
            this.B_test_EB_DIO = new System.Windows.Forms.Button();
            this.L_test_EB_EEPROM = new System.Windows.Forms.Label();
            this.L_test_EB_LED = new System.Windows.Forms.Label();
            this.T_test_EB_EEPROM = new System.Windows.Forms.TextBox();
            this.T_test_EB_LED = new System.Windows.Forms.TextBox();
            this.C_test_EB_EEPROM = new System.Windows.Forms.CheckBox();
            this.C_test_EB_LED = new System.Windows.Forms.CheckBox();
            this.B_test_EB_EEPROM = new System.Windows.Forms.Button();
            this.B_test_EB_LED = new System.Windows.Forms.Button();
            this.L_test_CAN = new System.Windows.Forms.Label();
            this.T_test_CAN = new System.Windows.Forms.TextBox();
            this.C_test_CAN = new System.Windows.Forms.CheckBox();
            this.B_test_CAN = new System.Windows.Forms.Button();
            this.L_test_CF = new System.Windows.Forms.Label();
            this.L_test_USB = new System.Windows.Forms.Label();
            this.T_test_CF = new System.Windows.Forms.TextBox();
            this.T_test_USB = new System.Windows.Forms.TextBox();
            this.C_test_CF = new System.Windows.Forms.CheckBox();
            this.C_test_USB = new System.Windows.Forms.CheckBox();
            this.B_test_CF = new System.Windows.Forms.Button();
            this.B_test_USB = new System.Windows.Forms.Button();
            this.L_test_eth1 = new System.Windows.Forms.Label();
            this.L_test_eth0 = new System.Windows.Forms.Label();
            this.T_test_eth1 = new System.Windows.Forms.TextBox();
            this.T_test_eth0 = new System.Windows.Forms.TextBox();
            this.C_test_eth1 = new System.Windows.Forms.CheckBox();
            this.C_test_eth0 = new System.Windows.Forms.CheckBox();
            this.B_test_eth1 = new System.Windows.Forms.Button();
            this.B_test_eth0 = new System.Windows.Forms.Button();
            this.L_test_MB_RLY = new System.Windows.Forms.Label();
            this.L_test_MB_AIO = new System.Windows.Forms.Label();
            this.L_test_MB_DIO = new System.Windows.Forms.Label();
            this.L_test_MB_EEPROM = new System.Windows.Forms.Label();
            this.L_test_MB_LED = new System.Windows.Forms.Label();
            this.T_test_MB_RLY = new System.Windows.Forms.TextBox();
            this.T_test_MB_AIO = new System.Windows.Forms.TextBox();
            this.T_test_MB_EEPROM = new System.Windows.Forms.TextBox();
            this.T_test_MB_DIO = new System.Windows.Forms.TextBox();
            this.T_test_MB_LED = new System.Windows.Forms.TextBox();
            this.C_test_MB_RLY = new System.Windows.Forms.CheckBox();
            this.C_test_MB_AIO = new System.Windows.Forms.CheckBox();
            this.C_test_MB_DIO = new System.Windows.Forms.CheckBox();
            this.C_test_MB_EEPROM = new System.Windows.Forms.CheckBox();
            this.C_test_MB_LED = new System.Windows.Forms.CheckBox();
            this.B_test_MB_RLY = new System.Windows.Forms.Button();
            this.B_test_MB_AIO = new System.Windows.Forms.Button();
            this.B_test_MB_DIO = new System.Windows.Forms.Button();
            this.B_test_MB_EEPROM = new System.Windows.Forms.Button();
            this.B_test_MB_LED = new System.Windows.Forms.Button();
            this.tab_config = new System.Windows.Forms.TabPage();
            this.G_statistics = new System.Windows.Forms.GroupBox();
            this.L_stats_Tpassed = new System.Windows.Forms.Label();
            this.L_stats_Tfailed = new System.Windows.Forms.Label();
            this.L_stats_Ttotal = new System.Windows.Forms.Label();
            this.L_stats_numberpassed = new System.Windows.Forms.Label();
            this.L_stats_numberfailed = new System.Windows.Forms.Label();
            this.L_stats_numbertotal = new System.Windows.Forms.Label();
            this.B_conf_addall = new System.Windows.Forms.Button();
            this.B_conf_removeall = new System.Windows.Forms.Button();
            this.B_conf_addMB = new System.Windows.Forms.Button();
            this.B_conf_removeMB = new System.Windows.Forms.Button();
            this.B_conf_addEB = new System.Windows.Forms.Button();
            this.B_conf_removeEB = new System.Windows.Forms.Button();
            this.G_conf_stat = new System.Windows.Forms.GroupBox();
            this.G_conf_sect = new System.Windows.Forms.GroupBox();
            this.B_conf_resettotal = new System.Windows.Forms.Button();
            this.L_conf_MBEB = new System.Windows.Forms.Label();
            this.L_conf_MB = new System.Windows.Forms.Label();
            this.L_conf_EB = new System.Windows.Forms.Label();
            this.G_Tester.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tab_control.SuspendLayout();
            this.tab_config.SuspendLayout();
            this.G_statistics.SuspendLayout();
            this.G_conf_stat.SuspendLayout();
            this.G_conf_sect.SuspendLayout();
            this.SuspendLayout();
            // 
            // exit
            // 
            this.exit.Location = new System.Drawing.Point(841, 732);
            this.exit.Name = "exit";
            this.exit.Size = new System.Drawing.Size(75, 23);
            this.exit.TabIndex = 0;
            this.exit.Text = "Exit";
            this.exit.UseVisualStyleBackColor = true;
            this.exit.Click += new System.EventHandler(this.exit_Click);
            // 
            // T_MasterOutput
            // 
            this.T_MasterOutput.BackColor = System.Drawing.Color.White;
            this.T_MasterOutput.Location = new System.Drawing.Point(6, 19);
            this.T_MasterOutput.Multiline = true;
            this.T_MasterOutput.Name = "T_MasterOutput";
            this.T_MasterOutput.ReadOnly = true;
            this.T_MasterOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.T_MasterOutput.Size = new System.Drawing.Size(543, 461);
            this.T_MasterOutput.TabIndex = 1;
            // 
            // G_Tester
            // 
            this.G_Tester.Controls.Add(this.L_master_input);
            this.G_Tester.Controls.Add(this.B_master_send);
            this.G_Tester.Controls.Add(this.T_MasterOutput);
            this.G_Tester.Controls.Add(this.T_MasterInput);
            this.G_Tester.Location = new System.Drawing.Point(357, 21);
            this.G_Tester.Name = "G_Tester";
            this.G_Tester.Size = new System.Drawing.Size(555, 597);
            this.G_Tester.TabIndex = 2;
            this.G_Tester.TabStop = false;
            this.G_Tester.Text = "Tester Communication";
            // 
            // L_master_input
            // 
            this.L_master_input.AutoSize = true;
            this.L_master_input.Location = new System.Drawing.Point(7, 494);
            this.L_master_input.Name = "L_master_input";
            this.L_master_input.Size = new System.Drawing.Size(83, 13);
            this.L_master_input.TabIndex = 4;
            this.L_master_input.Text = "Command input:";
            // 
            // B_master_send
            // 
            this.B_master_send.Location = new System.Drawing.Point(474, 568);
            this.B_master_send.Name = "B_master_send";
            this.B_master_send.Size = new System.Drawing.Size(75, 23);
            this.B_master_send.TabIndex = 3;
            this.B_master_send.Text = "send";
            this.B_master_send.UseVisualStyleBackColor = true;
            this.B_master_send.Click += new System.EventHandler(this.B_master_send_Click);
            // 
            // T_MasterInput
            // 
            this.T_MasterInput.Location = new System.Drawing.Point(7, 513);
            this.T_MasterInput.Name = "T_MasterInput";
            this.T_MasterInput.Size = new System.Drawing.Size(542, 20);
            this.T_MasterInput.TabIndex = 2;
            this.T_MasterInput.TextChanged += new System.EventHandler(this.T_MasterInput_TextChanged);
            this.T_MasterInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.T_MasterInput_KeyDown);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tab_control);
            this.tabControl1.Controls.Add(this.tab_config);
            this.tabControl1.Location = new System.Drawing.Point(13, 21);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(338, 734);
            this.tabControl1.TabIndex = 3;
            // 
            // tab_control
            // 
            this.tab_control.BackColor = System.Drawing.SystemColors.Control;
            this.tab_control.Controls.Add(this.B_test_clear);
            this.tab_control.Controls.Add(this.B_test_STOP);
            this.tab_control.Controls.Add(this.progressBar1);
            this.tab_control.Controls.Add(this.B_test_TESTALL);
            this.tab_control.Controls.Add(this.L_test_EB_RLY);
            this.tab_control.Controls.Add(this.L_test_EB_AIO);
            this.tab_control.Controls.Add(this.L_test_EB_DIO);
            this.tab_control.Controls.Add(this.T_test_EB_RLY);
            this.tab_control.Controls.Add(this.T_test_EB_AIO);
            this.tab_control.Controls.Add(this.T_test_EB_DIO);
            this.tab_control.Controls.Add(this.C_test_EB_RLY);
            this.tab_control.Controls.Add(this.C_test_EB_AIO);
            this.tab_control.Controls.Add(this.C_test_EB_DIO);
            this.tab_control.Controls.Add(this.B_test_EB_RLY);
            this.tab_control.Controls.Add(this.B_test_EB_AIO);
            this.tab_control.Controls.Add(this.B_test_EB_DIO);
            this.tab_control.Controls.Add(this.L_test_EB_EEPROM);
            this.tab_control.Controls.Add(this.L_test_EB_LED);
            this.tab_control.Controls.Add(this.T_test_EB_EEPROM);
            this.tab_control.Controls.Add(this.T_test_EB_LED);
            this.tab_control.Controls.Add(this.C_test_EB_EEPROM);
            this.tab_control.Controls.Add(this.C_test_EB_LED);
            this.tab_control.Controls.Add(this.B_test_EB_EEPROM);
            this.tab_control.Controls.Add(this.B_test_EB_LED);
            this.tab_control.Controls.Add(this.L_test_CAN);
            this.tab_control.Controls.Add(this.T_test_CAN);
            this.tab_control.Controls.Add(this.C_test_CAN);
            this.tab_control.Controls.Add(this.B_test_CAN);
            this.tab_control.Controls.Add(this.L_test_CF);
            this.tab_control.Controls.Add(this.L_test_USB);
            this.tab_control.Controls.Add(this.T_test_CF);
            this.tab_control.Controls.Add(this.T_test_USB);
            this.tab_control.Controls.Add(this.C_test_CF);
            this.tab_control.Controls.Add(this.C_test_USB);
            this.tab_control.Controls.Add(this.B_test_CF);
            this.tab_control.Controls.Add(this.B_test_USB);
            this.tab_control.Controls.Add(this.L_test_eth1);
            this.tab_control.Controls.Add(this.L_test_eth0);
            this.tab_control.Controls.Add(this.T_test_eth1);
            this.tab_control.Controls.Add(this.T_test_eth0);
            this.tab_control.Controls.Add(this.C_test_eth1);
            this.tab_control.Controls.Add(this.C_test_eth0);
            this.tab_control.Controls.Add(this.B_test_eth1);
            this.tab_control.Controls.Add(this.B_test_eth0);
            this.tab_control.Controls.Add(this.L_test_MB_RLY);
            this.tab_control.Controls.Add(this.L_test_MB_AIO);
            this.tab_control.Controls.Add(this.L_test_MB_DIO);
            this.tab_control.Controls.Add(this.L_test_MB_EEPROM);
            this.tab_control.Controls.Add(this.L_test_MB_LED);
            this.tab_control.Controls.Add(this.T_test_MB_RLY);
            this.tab_control.Controls.Add(this.T_test_MB_AIO);
            this.tab_control.Controls.Add(this.T_test_MB_EEPROM);
            this.tab_control.Controls.Add(this.T_test_MB_DIO);
            this.tab_control.Controls.Add(this.T_test_MB_LED);
            this.tab_control.Controls.Add(this.C_test_MB_RLY);
            this.tab_control.Controls.Add(this.C_test_MB_AIO);
            this.tab_control.Controls.Add(this.C_test_MB_DIO);
            this.tab_control.Controls.Add(this.C_test_MB_EEPROM);
            this.tab_control.Controls.Add(this.C_test_MB_LED);
            this.tab_control.Controls.Add(this.B_test_MB_RLY);
            this.tab_control.Controls.Add(this.B_test_MB_AIO);
            this.tab_control.Controls.Add(this.B_test_MB_DIO);
            this.tab_control.Controls.Add(this.B_test_MB_EEPROM);
            this.tab_control.Controls.Add(this.B_test_MB_LED);
            this.tab_control.Location = new System.Drawing.Point(4, 22);
            this.tab_control.Name = "tab_control";
            this.tab_control.Padding = new System.Windows.Forms.Padding(3);
            this.tab_control.Size = new System.Drawing.Size(330, 708);
            this.tab_control.TabIndex = 0;
            this.tab_control.Text = "Test Control";
            // 
            // B_test_clear
            // 
            this.B_test_clear.Font = new System.Drawing.Font("SansSerif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_test_clear.Location = new System.Drawing.Point(217, 570);
            this.B_test_clear.Name = "B_test_clear";
            this.B_test_clear.Size = new System.Drawing.Size(96, 36);
            this.B_test_clear.TabIndex = 63;
            this.B_test_clear.Text = "Clear";
            this.B_test_clear.UseVisualStyleBackColor = true;
            this.B_test_clear.Click += new System.EventHandler(this.B_test_clear_Click);
            // 
            // B_test_STOP
            // 
            this.B_test_STOP.Font = new System.Drawing.Font("SansSerif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_test_STOP.Location = new System.Drawing.Point(9, 570);
            this.B_test_STOP.Name = "B_test_STOP";
            this.B_test_STOP.Size = new System.Drawing.Size(96, 36);
            this.B_test_STOP.TabIndex = 62;
            this.B_test_STOP.Text = "STOP";
            this.B_test_STOP.UseVisualStyleBackColor = true;
            this.B_test_STOP.Click += new System.EventHandler(this.B_test_STOP_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(9, 612);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(305, 15);
            this.progressBar1.TabIndex = 61;
            // 
            // B_test_TESTALL
            // 
            this.B_test_TESTALL.Font = new System.Drawing.Font("SansSerif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_test_TESTALL.Location = new System.Drawing.Point(9, 633);
            this.B_test_TESTALL.Name = "B_test_TESTALL";
            this.B_test_TESTALL.Size = new System.Drawing.Size(305, 69);
            this.B_test_TESTALL.TabIndex = 60;
            this.B_test_TESTALL.Text = "TEST ALL";
            this.B_test_TESTALL.UseVisualStyleBackColor = true;
            this.B_test_TESTALL.Click += new System.EventHandler(this.B_test_TESTALL_Click);
            // 
            // L_test_EB_RLY
            // 
            this.L_test_EB_RLY.AutoSize = true;
            this.L_test_EB_RLY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_test_EB_RLY.Location = new System.Drawing.Point(5, 515);
            this.L_test_EB_RLY.Name = "L_test_EB_RLY";
            this.L_test_EB_RLY.Size = new System.Drawing.Size(43, 13);
            this.L_test_EB_RLY.TabIndex = 59;
            this.L_test_EB_RLY.Text = "Relay:";
            // 
            // L_test_EB_AIO
            // 
            this.L_test_EB_AIO.AutoSize = true;
            this.L_test_EB_AIO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_test_EB_AIO.Location = new System.Drawing.Point(6, 486);
            this.L_test_EB_AIO.Name = "L_test_EB_AIO";
            this.L_test_EB_AIO.Size = new System.Drawing.Size(64, 13);
            this.L_test_EB_AIO.TabIndex = 58;
            this.L_test_EB_AIO.Text = "Analogue:";
            // 
            // L_test_EB_DIO
            // 
            this.L_test_EB_DIO.AutoSize = true;
            this.L_test_EB_DIO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_test_EB_DIO.Location = new System.Drawing.Point(6, 457);
            this.L_test_EB_DIO.Name = "L_test_EB_DIO";
            this.L_test_EB_DIO.Size = new System.Drawing.Size(47, 13);
            this.L_test_EB_DIO.TabIndex = 57;
            this.L_test_EB_DIO.Text = "Digital:";
            // 
            // T_test_EB_RLY
            // 
            this.T_test_EB_RLY.Location = new System.Drawing.Point(120, 512);
            this.T_test_EB_RLY.Name = "T_test_EB_RLY";
            this.T_test_EB_RLY.Size = new System.Drawing.Size(74, 20);
            this.T_test_EB_RLY.TabIndex = 56;
            this.T_test_EB_RLY.Text = "untested";
            this.T_test_EB_RLY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // T_test_EB_AIO
            // 
            this.T_test_EB_AIO.Location = new System.Drawing.Point(121, 483);
            this.T_test_EB_AIO.Name = "T_test_EB_AIO";
            this.T_test_EB_AIO.Size = new System.Drawing.Size(74, 20);
            this.T_test_EB_AIO.TabIndex = 55;
            this.T_test_EB_AIO.Text = "untested";
            this.T_test_EB_AIO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // T_test_EB_DIO
            // 
            this.T_test_EB_DIO.Location = new System.Drawing.Point(120, 454);
            this.T_test_EB_DIO.Name = "T_test_EB_DIO";
            this.T_test_EB_DIO.Size = new System.Drawing.Size(75, 20);
            this.T_test_EB_DIO.TabIndex = 54;
            this.T_test_EB_DIO.Text = "untested";
            this.T_test_EB_DIO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // C_test_EB_RLY
            // 
            this.C_test_EB_RLY.AutoSize = true;
            this.C_test_EB_RLY.Location = new System.Drawing.Point(217, 515);
            this.C_test_EB_RLY.Name = "C_test_EB_RLY";
            this.C_test_EB_RLY.Size = new System.Drawing.Size(15, 14);
            this.C_test_EB_RLY.TabIndex = 53;
            this.C_test_EB_RLY.UseVisualStyleBackColor = true;
            // 
            // C_test_EB_AIO
            // 
            this.C_test_EB_AIO.AutoSize = true;
            this.C_test_EB_AIO.Location = new System.Drawing.Point(217, 486);
            this.C_test_EB_AIO.Name = "C_test_EB_AIO";
            this.C_test_EB_AIO.Size = new System.Drawing.Size(15, 14);
            this.C_test_EB_AIO.TabIndex = 52;
            this.C_test_EB_AIO.UseVisualStyleBackColor = true;
            // 
            // C_test_EB_DIO
            // 
            this.C_test_EB_DIO.AutoSize = true;
            this.C_test_EB_DIO.Location = new System.Drawing.Point(217, 457);
            this.C_test_EB_DIO.Name = "C_test_EB_DIO";
            this.C_test_EB_DIO.Size = new System.Drawing.Size(15, 14);
            this.C_test_EB_DIO.TabIndex = 51;
            this.C_test_EB_DIO.UseVisualStyleBackColor = true;
            // 
            // B_test_EB_RLY
            // 
            this.B_test_EB_RLY.Location = new System.Drawing.Point(249, 510);
            this.B_test_EB_RLY.Name = "B_test_EB_RLY";
            this.B_test_EB_RLY.Size = new System.Drawing.Size(75, 23);
            this.B_test_EB_RLY.TabIndex = 50;
            this.B_test_EB_RLY.Text = "test now";
            this.B_test_EB_RLY.UseVisualStyleBackColor = true;
            this.B_test_EB_RLY.Click += new System.EventHandler(this.B_test_EB_RLY_Click);
            // 
            // B_test_EB_AIO
            // 
            this.B_test_EB_AIO.Location = new System.Drawing.Point(249, 481);
            this.B_test_EB_AIO.Name = "B_test_EB_AIO";
            this.B_test_EB_AIO.Size = new System.Drawing.Size(75, 23);
            this.B_test_EB_AIO.TabIndex = 49;
            this.B_test_EB_AIO.Text = "test now";
            this.B_test_EB_AIO.UseVisualStyleBackColor = true;
            this.B_test_EB_AIO.Click += new System.EventHandler(this.B_test_EB_AIO_Click);
            // 
            // B_test_EB_DIO
            // 
            this.B_test_EB_DIO.Location = new System.Drawing.Point(249, 452);
            this.B_test_EB_DIO.Name = "B_test_EB_DIO";
            this.B_test_EB_DIO.Size = new System.Drawing.Size(75, 23);
            this.B_test_EB_DIO.TabIndex = 48;
            this.B_test_EB_DIO.Text = "test now";
            this.B_test_EB_DIO.UseVisualStyleBackColor = true;
            this.B_test_EB_DIO.Click += new System.EventHandler(this.B_test_EB_DIO_Click);
            // 
            // L_test_EB_EEPROM
            // 
            this.L_test_EB_EEPROM.AutoSize = true;
            this.L_test_EB_EEPROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_test_EB_EEPROM.Location = new System.Drawing.Point(6, 415);
            this.L_test_EB_EEPROM.Name = "L_test_EB_EEPROM";
            this.L_test_EB_EEPROM.Size = new System.Drawing.Size(63, 13);
            this.L_test_EB_EEPROM.TabIndex = 47;
            this.L_test_EB_EEPROM.Text = "EEPROM:";
            // 
            // L_test_EB_LED
            // 
            this.L_test_EB_LED.AutoSize = true;
            this.L_test_EB_LED.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_test_EB_LED.Location = new System.Drawing.Point(6, 386);
            this.L_test_EB_LED.Name = "L_test_EB_LED";
            this.L_test_EB_LED.Size = new System.Drawing.Size(35, 13);
            this.L_test_EB_LED.TabIndex = 46;
            this.L_test_EB_LED.Text = "LED:";
            // 
            // T_test_EB_EEPROM
            // 
            this.T_test_EB_EEPROM.Location = new System.Drawing.Point(118, 412);
            this.T_test_EB_EEPROM.Name = "T_test_EB_EEPROM";
            this.T_test_EB_EEPROM.Size = new System.Drawing.Size(75, 20);
            this.T_test_EB_EEPROM.TabIndex = 45;
            this.T_test_EB_EEPROM.Text = "untested";
            this.T_test_EB_EEPROM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // T_test_EB_LED
            // 
            this.T_test_EB_LED.Location = new System.Drawing.Point(119, 383);
            this.T_test_EB_LED.Name = "T_test_EB_LED";
            this.T_test_EB_LED.Size = new System.Drawing.Size(75, 20);
            this.T_test_EB_LED.TabIndex = 44;
            this.T_test_EB_LED.Text = "untested";
            this.T_test_EB_LED.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // C_test_EB_EEPROM
            // 
            this.C_test_EB_EEPROM.AutoSize = true;
            this.C_test_EB_EEPROM.Location = new System.Drawing.Point(217, 415);
            this.C_test_EB_EEPROM.Name = "C_test_EB_EEPROM";
            this.C_test_EB_EEPROM.Size = new System.Drawing.Size(15, 14);
            this.C_test_EB_EEPROM.TabIndex = 43;
            this.C_test_EB_EEPROM.UseVisualStyleBackColor = true;
            // 
            // C_test_EB_LED
            // 
            this.C_test_EB_LED.AutoSize = true;
            this.C_test_EB_LED.Location = new System.Drawing.Point(217, 386);
            this.C_test_EB_LED.Name = "C_test_EB_LED";
            this.C_test_EB_LED.Size = new System.Drawing.Size(15, 14);
            this.C_test_EB_LED.TabIndex = 42;
            this.C_test_EB_LED.UseVisualStyleBackColor = true;
            // 
            // B_test_EB_EEPROM
            // 
            this.B_test_EB_EEPROM.Location = new System.Drawing.Point(249, 410);
            this.B_test_EB_EEPROM.Name = "B_test_EB_EEPROM";
            this.B_test_EB_EEPROM.Size = new System.Drawing.Size(75, 23);
            this.B_test_EB_EEPROM.TabIndex = 41;
            this.B_test_EB_EEPROM.Text = "test now";
            this.B_test_EB_EEPROM.UseVisualStyleBackColor = true;
            this.B_test_EB_EEPROM.Click += new System.EventHandler(this.B_test_EB_EEPROM_Click);
            // 
            // B_test_EB_LED
            // 
            this.B_test_EB_LED.Location = new System.Drawing.Point(249, 381);
            this.B_test_EB_LED.Name = "B_test_EB_LED";
            this.B_test_EB_LED.Size = new System.Drawing.Size(75, 23);
            this.B_test_EB_LED.TabIndex = 40;
            this.B_test_EB_LED.Text = "test now";
            this.B_test_EB_LED.UseVisualStyleBackColor = true;
            this.B_test_EB_LED.Click += new System.EventHandler(this.B_test_EB_LED_Click);
            // 
            // L_test_CAN
            // 
            this.L_test_CAN.AutoSize = true;
            this.L_test_CAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_test_CAN.Location = new System.Drawing.Point(3, 320);
            this.L_test_CAN.Name = "L_test_CAN";
            this.L_test_CAN.Size = new System.Drawing.Size(36, 13);
            this.L_test_CAN.TabIndex = 39;
            this.L_test_CAN.Text = "CAN:";
            // 
            // T_test_CAN
            // 
            this.T_test_CAN.Location = new System.Drawing.Point(120, 317);
            this.T_test_CAN.Name = "T_test_CAN";
            this.T_test_CAN.Size = new System.Drawing.Size(74, 20);
            this.T_test_CAN.TabIndex = 38;
            this.T_test_CAN.Text = "untested";
            this.T_test_CAN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // C_test_CAN
            // 
            this.C_test_CAN.AutoSize = true;
            this.C_test_CAN.Location = new System.Drawing.Point(217, 320);
            this.C_test_CAN.Name = "C_test_CAN";
            this.C_test_CAN.Size = new System.Drawing.Size(15, 14);
            this.C_test_CAN.TabIndex = 37;
            this.C_test_CAN.UseVisualStyleBackColor = true;
            // 
            // B_test_CAN
            // 
            this.B_test_CAN.Location = new System.Drawing.Point(249, 315);
            this.B_test_CAN.Name = "B_test_CAN";
            this.B_test_CAN.Size = new System.Drawing.Size(75, 23);
            this.B_test_CAN.TabIndex = 36;
            this.B_test_CAN.Text = "test now";
            this.B_test_CAN.UseVisualStyleBackColor = true;
            this.B_test_CAN.Click += new System.EventHandler(this.B_test_CAN_Click);
            // 
            // L_test_CF
            // 
            this.L_test_CF.AutoSize = true;
            this.L_test_CF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_test_CF.Location = new System.Drawing.Point(6, 164);
            this.L_test_CF.Name = "L_test_CF";
            this.L_test_CF.Size = new System.Drawing.Size(90, 13);
            this.L_test_CF.TabIndex = 35;
            this.L_test_CF.Text = "CompactFlash:";
            // 
            // L_test_USB
            // 
            this.L_test_USB.AutoSize = true;
            this.L_test_USB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_test_USB.Location = new System.Drawing.Point(5, 193);
            this.L_test_USB.Name = "L_test_USB";
            this.L_test_USB.Size = new System.Drawing.Size(64, 13);
            this.L_test_USB.TabIndex = 34;
            this.L_test_USB.Text = "USB host:";
            // 
            // T_test_CF
            // 
            this.T_test_CF.Location = new System.Drawing.Point(119, 161);
            this.T_test_CF.Name = "T_test_CF";
            this.T_test_CF.Size = new System.Drawing.Size(74, 20);
            this.T_test_CF.TabIndex = 33;
            this.T_test_CF.Text = "untested";
            this.T_test_CF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // T_test_USB
            // 
            this.T_test_USB.Location = new System.Drawing.Point(119, 190);
            this.T_test_USB.Name = "T_test_USB";
            this.T_test_USB.Size = new System.Drawing.Size(74, 20);
            this.T_test_USB.TabIndex = 32;
            this.T_test_USB.Text = "untested";
            this.T_test_USB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // C_test_CF
            // 
            this.C_test_CF.AutoSize = true;
            this.C_test_CF.Location = new System.Drawing.Point(217, 164);
            this.C_test_CF.Name = "C_test_CF";
            this.C_test_CF.Size = new System.Drawing.Size(15, 14);
            this.C_test_CF.TabIndex = 31;
            this.C_test_CF.UseVisualStyleBackColor = true;
            // 
            // C_test_USB
            // 
            this.C_test_USB.AutoSize = true;
            this.C_test_USB.Location = new System.Drawing.Point(217, 193);
            this.C_test_USB.Name = "C_test_USB";
            this.C_test_USB.Size = new System.Drawing.Size(15, 14);
            this.C_test_USB.TabIndex = 30;
            this.C_test_USB.UseVisualStyleBackColor = true;
            // 
            // B_test_CF
            // 
            this.B_test_CF.Location = new System.Drawing.Point(249, 159);
            this.B_test_CF.Name = "B_test_CF";
            this.B_test_CF.Size = new System.Drawing.Size(75, 23);
            this.B_test_CF.TabIndex = 29;
            this.B_test_CF.Text = "test now";
            this.B_test_CF.UseVisualStyleBackColor = true;
            this.B_test_CF.Click += new System.EventHandler(this.B_test_CF_Click);
            // 
            // B_test_USB
            // 
            this.B_test_USB.Location = new System.Drawing.Point(249, 188);
            this.B_test_USB.Name = "B_test_USB";
            this.B_test_USB.Size = new System.Drawing.Size(75, 23);
            this.B_test_USB.TabIndex = 28;
            this.B_test_USB.Text = "test now";
            this.B_test_USB.UseVisualStyleBackColor = true;
            this.B_test_USB.Click += new System.EventHandler(this.B_test_USB_Click);
            // 
            // L_test_eth1
            // 
            this.L_test_eth1.AutoSize = true;
            this.L_test_eth1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_test_eth1.Location = new System.Drawing.Point(3, 125);
            this.L_test_eth1.Name = "L_test_eth1";
            this.L_test_eth1.Size = new System.Drawing.Size(97, 13);
            this.L_test_eth1.TabIndex = 27;
            this.L_test_eth1.Text = "Ethernet uplink:";
            // 
            // L_test_eth0
            // 
            this.L_test_eth0.AutoSize = true;
            this.L_test_eth0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_test_eth0.Location = new System.Drawing.Point(3, 97);
            this.L_test_eth0.Name = "L_test_eth0";
            this.L_test_eth0.Size = new System.Drawing.Size(99, 13);
            this.L_test_eth0.TabIndex = 26;
            this.L_test_eth0.Text = "Ethernet switch:";
            // 
            // T_test_eth1
            // 
            this.T_test_eth1.Location = new System.Drawing.Point(120, 122);
            this.T_test_eth1.Name = "T_test_eth1";
            this.T_test_eth1.Size = new System.Drawing.Size(74, 20);
            this.T_test_eth1.TabIndex = 25;
            this.T_test_eth1.Text = "untested";
            this.T_test_eth1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // T_test_eth0
            // 
            this.T_test_eth0.Location = new System.Drawing.Point(120, 93);
            this.T_test_eth0.Name = "T_test_eth0";
            this.T_test_eth0.Size = new System.Drawing.Size(74, 20);
            this.T_test_eth0.TabIndex = 24;
            this.T_test_eth0.Text = "untested";
            this.T_test_eth0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // C_test_eth1
            // 
            this.C_test_eth1.AutoSize = true;
            this.C_test_eth1.Location = new System.Drawing.Point(217, 125);
            this.C_test_eth1.Name = "C_test_eth1";
            this.C_test_eth1.Size = new System.Drawing.Size(15, 14);
            this.C_test_eth1.TabIndex = 23;
            this.C_test_eth1.UseVisualStyleBackColor = true;
            // 
            // C_test_eth0
            // 
            this.C_test_eth0.AutoSize = true;
            this.C_test_eth0.Location = new System.Drawing.Point(217, 96);
            this.C_test_eth0.Name = "C_test_eth0";
            this.C_test_eth0.Size = new System.Drawing.Size(15, 14);
            this.C_test_eth0.TabIndex = 22;
            this.C_test_eth0.UseVisualStyleBackColor = true;
            // 
            // B_test_eth1
            // 
            this.B_test_eth1.Location = new System.Drawing.Point(249, 120);
            this.B_test_eth1.Name = "B_test_eth1";
            this.B_test_eth1.Size = new System.Drawing.Size(75, 23);
            this.B_test_eth1.TabIndex = 21;
            this.B_test_eth1.Text = "test now";
            this.B_test_eth1.UseVisualStyleBackColor = true;
            this.B_test_eth1.Click += new System.EventHandler(this.B_test_eth1_Click);
            // 
            // B_test_eth0
            // 
            this.B_test_eth0.Location = new System.Drawing.Point(249, 91);
            this.B_test_eth0.Name = "B_test_eth0";
            this.B_test_eth0.Size = new System.Drawing.Size(75, 23);
            this.B_test_eth0.TabIndex = 20;
            this.B_test_eth0.Text = "test now";
            this.B_test_eth0.UseVisualStyleBackColor = true;
            this.B_test_eth0.Click += new System.EventHandler(this.B_test_eth0_Click);
            // 
            // L_test_MB_RLY
            // 
            this.L_test_MB_RLY.AutoSize = true;
            this.L_test_MB_RLY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_test_MB_RLY.Location = new System.Drawing.Point(3, 291);
            this.L_test_MB_RLY.Name = "L_test_MB_RLY";
            this.L_test_MB_RLY.Size = new System.Drawing.Size(43, 13);
            this.L_test_MB_RLY.TabIndex = 19;
            this.L_test_MB_RLY.Text = "Relay:";
            // 
            // L_test_MB_AIO
            // 
            this.L_test_MB_AIO.AutoSize = true;
            this.L_test_MB_AIO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_test_MB_AIO.Location = new System.Drawing.Point(6, 262);
            this.L_test_MB_AIO.Name = "L_test_MB_AIO";
            this.L_test_MB_AIO.Size = new System.Drawing.Size(64, 13);
            this.L_test_MB_AIO.TabIndex = 18;
            this.L_test_MB_AIO.Text = "Analogue:";
            // 
            // L_test_MB_DIO
            // 
            this.L_test_MB_DIO.AutoSize = true;
            this.L_test_MB_DIO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_test_MB_DIO.Location = new System.Drawing.Point(6, 233);
            this.L_test_MB_DIO.Name = "L_test_MB_DIO";
            this.L_test_MB_DIO.Size = new System.Drawing.Size(47, 13);
            this.L_test_MB_DIO.TabIndex = 17;
            this.L_test_MB_DIO.Text = "Digital:";
            // 
            // L_test_MB_EEPROM
            // 
            this.L_test_MB_EEPROM.AutoSize = true;
            this.L_test_MB_EEPROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_test_MB_EEPROM.Location = new System.Drawing.Point(6, 57);
            this.L_test_MB_EEPROM.Name = "L_test_MB_EEPROM";
            this.L_test_MB_EEPROM.Size = new System.Drawing.Size(63, 13);
            this.L_test_MB_EEPROM.TabIndex = 16;
            this.L_test_MB_EEPROM.Text = "EEPROM:";
            // 
            // L_test_MB_LED
            // 
            this.L_test_MB_LED.AutoSize = true;
            this.L_test_MB_LED.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_test_MB_LED.Location = new System.Drawing.Point(6, 28);
            this.L_test_MB_LED.Name = "L_test_MB_LED";
            this.L_test_MB_LED.Size = new System.Drawing.Size(35, 13);
            this.L_test_MB_LED.TabIndex = 15;
            this.L_test_MB_LED.Text = "LED:";
            // 
            // T_test_MB_RLY
            // 
            this.T_test_MB_RLY.Location = new System.Drawing.Point(120, 288);
            this.T_test_MB_RLY.Name = "T_test_MB_RLY";
            this.T_test_MB_RLY.Size = new System.Drawing.Size(74, 20);
            this.T_test_MB_RLY.TabIndex = 14;
            this.T_test_MB_RLY.Text = "untested";
            this.T_test_MB_RLY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // T_test_MB_AIO
            // 
            this.T_test_MB_AIO.Location = new System.Drawing.Point(121, 259);
            this.T_test_MB_AIO.Name = "T_test_MB_AIO";
            this.T_test_MB_AIO.Size = new System.Drawing.Size(74, 20);
            this.T_test_MB_AIO.TabIndex = 13;
            this.T_test_MB_AIO.Text = "untested";
            this.T_test_MB_AIO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // T_test_MB_EEPROM
            // 
            this.T_test_MB_EEPROM.Location = new System.Drawing.Point(118, 54);
            this.T_test_MB_EEPROM.Name = "T_test_MB_EEPROM";
            this.T_test_MB_EEPROM.Size = new System.Drawing.Size(75, 20);
            this.T_test_MB_EEPROM.TabIndex = 12;
            this.T_test_MB_EEPROM.Text = "untested";
            this.T_test_MB_EEPROM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // T_test_MB_DIO
            // 
            this.T_test_MB_DIO.Location = new System.Drawing.Point(120, 230);
            this.T_test_MB_DIO.Name = "T_test_MB_DIO";
            this.T_test_MB_DIO.Size = new System.Drawing.Size(75, 20);
            this.T_test_MB_DIO.TabIndex = 11;
            this.T_test_MB_DIO.Text = "untested";
            this.T_test_MB_DIO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // T_test_MB_LED
            // 
            this.T_test_MB_LED.Location = new System.Drawing.Point(119, 25);
            this.T_test_MB_LED.Name = "T_test_MB_LED";
            this.T_test_MB_LED.Size = new System.Drawing.Size(75, 20);
            this.T_test_MB_LED.TabIndex = 10;
            this.T_test_MB_LED.Text = "untested";
            this.T_test_MB_LED.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // C_test_MB_RLY
            // 
            this.C_test_MB_RLY.AutoSize = true;
            this.C_test_MB_RLY.Location = new System.Drawing.Point(217, 291);
            this.C_test_MB_RLY.Name = "C_test_MB_RLY";
            this.C_test_MB_RLY.Size = new System.Drawing.Size(15, 14);
            this.C_test_MB_RLY.TabIndex = 9;
            this.C_test_MB_RLY.UseVisualStyleBackColor = true;
            // 
            // C_test_MB_AIO
            // 
            this.C_test_MB_AIO.AutoSize = true;
            this.C_test_MB_AIO.Location = new System.Drawing.Point(217, 262);
            this.C_test_MB_AIO.Name = "C_test_MB_AIO";
            this.C_test_MB_AIO.Size = new System.Drawing.Size(15, 14);
            this.C_test_MB_AIO.TabIndex = 8;
            this.C_test_MB_AIO.UseVisualStyleBackColor = true;
            // 
            // C_test_MB_DIO
            // 
            this.C_test_MB_DIO.AutoSize = true;
            this.C_test_MB_DIO.Location = new System.Drawing.Point(217, 233);
            this.C_test_MB_DIO.Name = "C_test_MB_DIO";
            this.C_test_MB_DIO.Size = new System.Drawing.Size(15, 14);
            this.C_test_MB_DIO.TabIndex = 7;
            this.C_test_MB_DIO.UseVisualStyleBackColor = true;
            // 
            // C_test_MB_EEPROM
            // 
            this.C_test_MB_EEPROM.AutoSize = true;
            this.C_test_MB_EEPROM.Location = new System.Drawing.Point(217, 57);
            this.C_test_MB_EEPROM.Name = "C_test_MB_EEPROM";
            this.C_test_MB_EEPROM.Size = new System.Drawing.Size(15, 14);
            this.C_test_MB_EEPROM.TabIndex = 6;
            this.C_test_MB_EEPROM.UseVisualStyleBackColor = true;
            // 
            // C_test_MB_LED
            // 
            this.C_test_MB_LED.AutoSize = true;
            this.C_test_MB_LED.Location = new System.Drawing.Point(217, 28);
            this.C_test_MB_LED.Name = "C_test_MB_LED";
            this.C_test_MB_LED.Size = new System.Drawing.Size(15, 14);
            this.C_test_MB_LED.TabIndex = 5;
            this.C_test_MB_LED.UseVisualStyleBackColor = true;
            // 
            // B_test_MB_RLY
            // 
            this.B_test_MB_RLY.Location = new System.Drawing.Point(249, 286);
            this.B_test_MB_RLY.Name = "B_test_MB_RLY";
            this.B_test_MB_RLY.Size = new System.Drawing.Size(75, 23);
            this.B_test_MB_RLY.TabIndex = 4;
            this.B_test_MB_RLY.Text = "test now";
            this.B_test_MB_RLY.UseVisualStyleBackColor = true;
            this.B_test_MB_RLY.Click += new System.EventHandler(this.B_test_MB_RLY_Click);
            // 
            // B_test_MB_AIO
            // 
            this.B_test_MB_AIO.Location = new System.Drawing.Point(249, 257);
            this.B_test_MB_AIO.Name = "B_test_MB_AIO";
            this.B_test_MB_AIO.Size = new System.Drawing.Size(75, 23);
            this.B_test_MB_AIO.TabIndex = 3;
            this.B_test_MB_AIO.Text = "test now";
            this.B_test_MB_AIO.UseVisualStyleBackColor = true;
            this.B_test_MB_AIO.Click += new System.EventHandler(this.B_test_MB_AIO_Click);
            // 
            // B_test_MB_DIO
            // 
            this.B_test_MB_DIO.Location = new System.Drawing.Point(249, 228);
            this.B_test_MB_DIO.Name = "B_test_MB_DIO";
            this.B_test_MB_DIO.Size = new System.Drawing.Size(75, 23);
            this.B_test_MB_DIO.TabIndex = 2;
            this.B_test_MB_DIO.Text = "test now";
            this.B_test_MB_DIO.UseVisualStyleBackColor = true;
            this.B_test_MB_DIO.Click += new System.EventHandler(this.B_test_MB_DIO_Click);
            // 
            // B_test_MB_EEPROM
            // 
            this.B_test_MB_EEPROM.Location = new System.Drawing.Point(249, 52);
            this.B_test_MB_EEPROM.Name = "B_test_MB_EEPROM";
            this.B_test_MB_EEPROM.Size = new System.Drawing.Size(75, 23);
            this.B_test_MB_EEPROM.TabIndex = 1;
            this.B_test_MB_EEPROM.Text = "test now";
            this.B_test_MB_EEPROM.UseVisualStyleBackColor = true;
            this.B_test_MB_EEPROM.Click += new System.EventHandler(this.B_test_MB_EEPROM_Click);
            // 
            // B_test_MB_LED
            // 
            this.B_test_MB_LED.Location = new System.Drawing.Point(249, 23);
            this.B_test_MB_LED.Name = "B_test_MB_LED";
            this.B_test_MB_LED.Size = new System.Drawing.Size(75, 23);
            this.B_test_MB_LED.TabIndex = 0;
            this.B_test_MB_LED.Text = "test now";
            this.B_test_MB_LED.UseVisualStyleBackColor = true;
            this.B_test_MB_LED.Click += new System.EventHandler(this.B_test_MB_LED_Click);
            // 
            // tab_config
            // 
            this.tab_config.BackColor = System.Drawing.SystemColors.Control;
            this.tab_config.Controls.Add(this.G_conf_sect);
            this.tab_config.Controls.Add(this.G_conf_stat);
            this.tab_config.Location = new System.Drawing.Point(4, 22);
            this.tab_config.Name = "tab_config";
            this.tab_config.Padding = new System.Windows.Forms.Padding(3);
            this.tab_config.Size = new System.Drawing.Size(330, 708);
            this.tab_config.TabIndex = 1;
            this.tab_config.Text = "Test Configuration";
            // 
            // G_statistics
            // 
            this.G_statistics.Controls.Add(this.L_stats_Tpassed);
            this.G_statistics.Controls.Add(this.L_stats_Tfailed);
            this.G_statistics.Controls.Add(this.L_stats_Ttotal);
            this.G_statistics.Controls.Add(this.L_stats_numberpassed);
            this.G_statistics.Controls.Add(this.L_stats_numberfailed);
            this.G_statistics.Controls.Add(this.L_stats_numbertotal);
            this.G_statistics.Location = new System.Drawing.Point(357, 624);
            this.G_statistics.Name = "G_statistics";
            this.G_statistics.Size = new System.Drawing.Size(555, 88);
            this.G_statistics.TabIndex = 4;
            this.G_statistics.TabStop = false;
            this.G_statistics.Text = "Statistics";
            // 
            // L_stats_Tpassed
            // 
            this.L_stats_Tpassed.AutoSize = true;
            this.L_stats_Tpassed.Location = new System.Drawing.Point(306, 15);
            this.L_stats_Tpassed.Name = "L_stats_Tpassed";
            this.L_stats_Tpassed.Size = new System.Drawing.Size(71, 13);
            this.L_stats_Tpassed.TabIndex = 5;
            this.L_stats_Tpassed.Text = "Total passed:";
            // 
            // L_stats_Tfailed
            // 
            this.L_stats_Tfailed.AutoSize = true;
            this.L_stats_Tfailed.Location = new System.Drawing.Point(394, 15);
            this.L_stats_Tfailed.Name = "L_stats_Tfailed";
            this.L_stats_Tfailed.Size = new System.Drawing.Size(62, 13);
            this.L_stats_Tfailed.TabIndex = 4;
            this.L_stats_Tfailed.Text = "Total failed:";
            // 
            // L_stats_Ttotal
            // 
            this.L_stats_Ttotal.AutoSize = true;
            this.L_stats_Ttotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_stats_Ttotal.Location = new System.Drawing.Point(481, 15);
            this.L_stats_Ttotal.Name = "L_stats_Ttotal";
            this.L_stats_Ttotal.Size = new System.Drawing.Size(66, 13);
            this.L_stats_Ttotal.TabIndex = 3;
            this.L_stats_Ttotal.Text = "Total tested:";
            // 
            // L_stats_numberpassed
            // 
            this.L_stats_numberpassed.AutoSize = true;
            this.L_stats_numberpassed.Font = new System.Drawing.Font("SansSerif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.L_stats_numberpassed.ForeColor = System.Drawing.Color.Green;
            this.L_stats_numberpassed.Location = new System.Drawing.Point(301, 31);
            this.L_stats_numberpassed.Name = "L_stats_numberpassed";
            this.L_stats_numberpassed.Size = new System.Drawing.Size(40, 43);
            this.L_stats_numberpassed.TabIndex = 2;
            this.L_stats_numberpassed.Text = "0";
            // 
            // L_stats_numberfailed
            // 
            this.L_stats_numberfailed.AutoSize = true;
            this.L_stats_numberfailed.Font = new System.Drawing.Font("SansSerif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.L_stats_numberfailed.ForeColor = System.Drawing.Color.Red;
            this.L_stats_numberfailed.Location = new System.Drawing.Point(389, 31);
            this.L_stats_numberfailed.Name = "L_stats_numberfailed";
            this.L_stats_numberfailed.Size = new System.Drawing.Size(40, 43);
            this.L_stats_numberfailed.TabIndex = 1;
            this.L_stats_numberfailed.Text = "0";
            // 
            // L_stats_numbertotal
            // 
            this.L_stats_numbertotal.AutoSize = true;
            this.L_stats_numbertotal.Font = new System.Drawing.Font("SansSerif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.L_stats_numbertotal.Location = new System.Drawing.Point(476, 31);
            this.L_stats_numbertotal.Name = "L_stats_numbertotal";
            this.L_stats_numbertotal.Size = new System.Drawing.Size(40, 43);
            this.L_stats_numbertotal.TabIndex = 0;
            this.L_stats_numbertotal.Text = "0";
            // 
            // B_conf_addall
            // 
            this.B_conf_addall.Location = new System.Drawing.Point(69, 19);
            this.B_conf_addall.Name = "B_conf_addall";
            this.B_conf_addall.Size = new System.Drawing.Size(119, 23);
            this.B_conf_addall.TabIndex = 0;
            this.B_conf_addall.Text = "Add all Tests";
            this.B_conf_addall.UseVisualStyleBackColor = true;
            this.B_conf_addall.Click += new System.EventHandler(this.B_conf_addall_Click);
            // 
            // B_conf_removeall
            // 
            this.B_conf_removeall.Location = new System.Drawing.Point(194, 19);
            this.B_conf_removeall.Name = "B_conf_removeall";
            this.B_conf_removeall.Size = new System.Drawing.Size(119, 23);
            this.B_conf_removeall.TabIndex = 1;
            this.B_conf_removeall.Text = "Remove all Tests";
            this.B_conf_removeall.UseVisualStyleBackColor = true;
            this.B_conf_removeall.Click += new System.EventHandler(this.B_conf_removeall_Click);
            // 
            // B_conf_addMB
            // 
            this.B_conf_addMB.Location = new System.Drawing.Point(69, 48);
            this.B_conf_addMB.Name = "B_conf_addMB";
            this.B_conf_addMB.Size = new System.Drawing.Size(119, 23);
            this.B_conf_addMB.TabIndex = 2;
            this.B_conf_addMB.Text = "Add all MB Tests";
            this.B_conf_addMB.UseVisualStyleBackColor = true;
            this.B_conf_addMB.Click += new System.EventHandler(this.B_conf_addMB_Click);
            // 
            // B_conf_removeMB
            // 
            this.B_conf_removeMB.Location = new System.Drawing.Point(194, 48);
            this.B_conf_removeMB.Name = "B_conf_removeMB";
            this.B_conf_removeMB.Size = new System.Drawing.Size(119, 23);
            this.B_conf_removeMB.TabIndex = 3;
            this.B_conf_removeMB.Text = "Remove all MB Tests";
            this.B_conf_removeMB.UseVisualStyleBackColor = true;
            this.B_conf_removeMB.Click += new System.EventHandler(this.B_conf_removeMB_Click);
            // 
            // B_conf_addEB
            // 
            this.B_conf_addEB.Location = new System.Drawing.Point(69, 77);
            this.B_conf_addEB.Name = "B_conf_addEB";
            this.B_conf_addEB.Size = new System.Drawing.Size(119, 23);
            this.B_conf_addEB.TabIndex = 4;
            this.B_conf_addEB.Text = "Add all EB Tests";
            this.B_conf_addEB.UseVisualStyleBackColor = true;
            this.B_conf_addEB.Click += new System.EventHandler(this.B_conf_addEB_Click);
            // 
            // B_conf_removeEB
            // 
            this.B_conf_removeEB.Location = new System.Drawing.Point(194, 77);
            this.B_conf_removeEB.Name = "B_conf_removeEB";
            this.B_conf_removeEB.Size = new System.Drawing.Size(119, 23);
            this.B_conf_removeEB.TabIndex = 5;
            this.B_conf_removeEB.Text = "Remove all EB Tests";
            this.B_conf_removeEB.UseVisualStyleBackColor = true;
            this.B_conf_removeEB.Click += new System.EventHandler(this.B_conf_removeEB_Click);
            // 
            // G_conf_stat
            // 
            this.G_conf_stat.Controls.Add(this.B_conf_resettotal);
            this.G_conf_stat.Location = new System.Drawing.Point(6, 345);
            this.G_conf_stat.Name = "G_conf_stat";
            this.G_conf_stat.Size = new System.Drawing.Size(318, 48);
            this.G_conf_stat.TabIndex = 6;
            this.G_conf_stat.TabStop = false;
            this.G_conf_stat.Text = "Statistic configurations";
            // 
            // G_conf_sect
            // 
            this.G_conf_sect.Controls.Add(this.L_conf_EB);
            this.G_conf_sect.Controls.Add(this.L_conf_MB);
            this.G_conf_sect.Controls.Add(this.L_conf_MBEB);
            this.G_conf_sect.Controls.Add(this.B_conf_addall);
            this.G_conf_sect.Controls.Add(this.B_conf_addMB);
            this.G_conf_sect.Controls.Add(this.B_conf_removeEB);
            this.G_conf_sect.Controls.Add(this.B_conf_addEB);
            this.G_conf_sect.Controls.Add(this.B_conf_removeMB);
            this.G_conf_sect.Controls.Add(this.B_conf_removeall);
            this.G_conf_sect.Location = new System.Drawing.Point(3, 15);
            this.G_conf_sect.Name = "G_conf_sect";
            this.G_conf_sect.Size = new System.Drawing.Size(318, 106);
            this.G_conf_sect.TabIndex = 7;
            this.G_conf_sect.TabStop = false;
            this.G_conf_sect.Text = "Test sections setup";
            // 
            // B_conf_resettotal
            // 
            this.B_conf_resettotal.Location = new System.Drawing.Point(203, 19);
            this.B_conf_resettotal.Name = "B_conf_resettotal";
            this.B_conf_resettotal.Size = new System.Drawing.Size(107, 23);
            this.B_conf_resettotal.TabIndex = 0;
            this.B_conf_resettotal.Text = "Reset Test counter";
            this.B_conf_resettotal.UseVisualStyleBackColor = true;
            this.B_conf_resettotal.Click += new System.EventHandler(this.B_conf_resettotal_Click);
            // 
            // L_conf_MBEB
            // 
            this.L_conf_MBEB.AutoSize = true;
            this.L_conf_MBEB.Location = new System.Drawing.Point(3, 24);
            this.L_conf_MBEB.Name = "L_conf_MBEB";
            this.L_conf_MBEB.Size = new System.Drawing.Size(21, 13);
            this.L_conf_MBEB.TabIndex = 6;
            this.L_conf_MBEB.Text = "All:";
            // 
            // L_conf_MB
            // 
            this.L_conf_MB.AutoSize = true;
            this.L_conf_MB.Location = new System.Drawing.Point(3, 53);
            this.L_conf_MB.Name = "L_conf_MB";
            this.L_conf_MB.Size = new System.Drawing.Size(64, 13);
            this.L_conf_MB.TabIndex = 7;
            this.L_conf_MB.Text = "Main-Board:";
            // 
            // L_conf_EB
            // 
            this.L_conf_EB.AutoSize = true;
            this.L_conf_EB.Location = new System.Drawing.Point(3, 82);
            this.L_conf_EB.Name = "L_conf_EB";
            this.L_conf_EB.Size = new System.Drawing.Size(59, 13);
            this.L_conf_EB.TabIndex = 8;
            this.L_conf_EB.Text = "Ext.-Board:";
            // 
            // mainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 767);
            this.Controls.Add(this.G_statistics);
            this.Controls.Add(this.G_Tester);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.exit);
            this.Name = "mainWindow";
            this.Text = "Design test application for QUA_2475";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mainWindow_FormClosed);
            this.G_Tester.ResumeLayout(false);
            this.G_Tester.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tab_control.ResumeLayout(false);
            this.tab_control.PerformLayout();
            this.tab_config.ResumeLayout(false);
            this.G_statistics.ResumeLayout(false);
            this.G_statistics.PerformLayout();
            this.G_conf_stat.ResumeLayout(false);
            this.G_conf_sect.ResumeLayout(false);
            this.G_conf_sect.PerformLayout();
            this.ResumeLayout(false);

		}
		//-----------
		
		
		private void exit_Click(object sender, System.EventArgs e)
		{
			
			// Clearing the flag lets the receive loop end and close the port; Close then raises
			// FormClosed, which clears it again.
			Master_receiveMessages = false;	
			Close();
			
		}
		
		// the window is also closed without the exit button: stop the receive thread
		private void mainWindow_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// The receive thread is not marked as background, so without this the process would
			// keep running after the window closes.
			Master_receiveMessages = false;
		}
        
		/// <summary>
		/// Runs on its own thread for each test. After 20 seconds it reports a timeout only if no
		/// pass or fail has cleared activeTest in the meantime; TestIsTimeout then moves itself
		/// onto the UI thread.
		/// </summary>
		private void TimeoutThread()
		{
				Thread.Sleep (20000);
				if(activeTest)
				{		
					TestIsTimeout(actualTest);	
				}
		}
		/// <summary>
		/// The main-board range is indices 0 to 9 (MB_LED to CAN), which also covers the Ethernet,
		/// CompactFlash, USB and CAN tests.
		/// </summary>
		private void B_conf_removeMB_Click(object sender, EventArgs e)
		{
			SelectTests(TestType.MB_LED, TestType.CAN, false);
		}
		private void B_conf_addMB_Click(object sender, System.EventArgs e)
		{
			SelectTests(TestType.MB_LED, TestType.CAN, true);
		}
		/// <summary>
		/// The extension-board range is indices 10 to 14 (EB_LED to EB_RLY).
		/// </summary>
		private void B_conf_removeEB_Click(object sender, System.EventArgs e)
		{
			SelectTests(TestType.EB_LED, TestType.EB_RLY, false);
		}
		private void B_conf_addEB_Click(object sender, System.EventArgs e)
		{
			SelectTests(TestType.EB_LED, TestType.EB_RLY, true);
		}
		/// <summary>
		/// MB_LED to EB_RLY spans all 15 tests.
		/// </summary>
		private void B_conf_removeall_Click(object sender, System.EventArgs e)
		{
			SelectTests(TestType.MB_LED, TestType.EB_RLY, false);
		}
		private void B_conf_addall_Click(object sender, System.EventArgs e)
		{
			SelectTests(TestType.MB_LED, TestType.EB_RLY, true);
		}
		
		// ticks or unticks the tests from FirstTest to LastTest for the automatic test
		private void SelectTests(TestType FirstTest, TestType LastTest, bool selected)
		{
			// Inclusive at both ends, so the enum order decides which tests a range covers; for
			// example, MB_LED to CAN visits indices 0 through 9.
			for(int cnt = (int)FirstTest; cnt <= (int)LastTest; cnt++)
			{
				TestCheckBoxes[cnt].Checked = selected;
			}
		}
    		/// <summary>
    		/// Restores a box to its start-up look; Clear and TEST ALL use it before a new run.
    		/// </summary>
    		private void TestIsUntested(uint TestID)
		{
			TestTextBoxes[TestID].Text = "untested";
			TestTextBoxes[TestID].BackColor = Color.White;
		}
		private void TestIsActive(uint TestID)
		{
			TestTextBoxes[TestID].Text = "Active";
			TestTextBoxes[TestID].BackColor = Color.Yellow;
			
		}
		/// <summary>
		/// Reached on the UI thread from CheckForSlaveKeyword, with activeTest already cleared so
		/// that NextAutomaticTest is able to start the next test.
		/// </summary>
		private void TestIsPassed(uint TestID)
		{
			
			// Stops this test's pending timeout thread before the result is shown.
			TestTimeoutThread.Abort();
			TestTextBoxes[TestID].Text = "Passed";
			TestTextBoxes[TestID].BackColor = Color.Green;
			if(activeAutomatictest)
			{
				NextAutomaticTest();
			}
		}
		private void TestIsFailed(uint TestID)
		{
			
			TestTimeoutThread.Abort();
			TestTextBoxes[TestID].Text = "Failed";
			TestTextBoxes[TestID].BackColor = Color.Red;
			if(activeAutomatictest)
			{
				NextAutomaticTest();
			}
		}
		/// <summary>
		/// Follows the same pattern as pass and fail but leaves TestResult untouched, so the entry
		/// stays false after TEST ALL.
		/// </summary>
		private void TestIsUnavailable(uint TestID)
		{
			
			TestTimeoutThread.Abort();
			TestTextBoxes[TestID].Text = "unavailable";
			TestTextBoxes[TestID].BackColor = Color.CornflowerBlue;
			if(activeAutomatictest)
			{
				NextAutomaticTest();
			}
		}
		/// <summary>
		/// Called from the timeout thread, so it first re-invokes itself on the UI thread through
		/// TestIsTimeoutCallback; only that second pass touches the boxes and the shared state.
		/// </summary>
		private void TestIsTimeout(uint TestID)
		{
		     if(TestTextBoxes[TestID].InvokeRequired)
		     {
		    		TestIsTimeoutCallback d = new TestIsTimeoutCallback(TestIsTimeout);
		    		this.Invoke(d, new object[] {TestID});
		     }
		     else
		     {

				    TestTextBoxes[TestID].Text = "Timeout";
				    TestTextBoxes[TestID].BackColor = Color.DarkOrange;
				    // Cleared here on the UI thread, before NextAutomaticTest, because
				    // CallTestRoutine refuses to start a test while it is set.
				    activeTest = false;
				    
				   if(activeAutomatictest)
				   {
				   	NextAutomaticTest();
				   }
		     }
		}
		/// <summary>
		/// Each "test now" handler starts a single test. It does nothing while another test is
		/// pending, and outside an automatic sequence the result does not chain further.
		/// </summary>
		private void B_test_MB_LED_Click(object sender, System.EventArgs e)
		{
			CallTestRoutine((uint)TestType.MB_LED);
		}
		private void B_test_MB_EEPROM_Click(object sender, System.EventArgs e)
		{
			CallTestRoutine((uint)TestType.MB_EEPROM);
		}
		private void B_test_eth0_Click(object sender, System.EventArgs e)
		{
			CallTestRoutine((uint)TestType.ETH0);
			
		}
		
		private void B_test_eth1_Click(object sender, System.EventArgs e)
		{
			CallTestRoutine((uint)TestType.ETH1); 
			
		}
		
		private void B_test_CF_Click(object sender, System.EventArgs e)
		{
			CallTestRoutine((uint)TestType.CF);
			
		}
		
		private void B_test_USB_Click(object sender, System.EventArgs e)
		{
			
			CallTestRoutine((uint)TestType.USB);
			
		}
		
		
		private void B_test_MB_DIO_Click(object sender, System.EventArgs e)
		{
		
			CallTestRoutine((uint)TestType.MB_DIO);
			
		}
		
			
		private void B_test_MB_AIO_Click(object sender, System.EventArgs e)
		{
			
			CallTestRoutine((uint)TestType.MB_AIO);
			
		}
		
		private void B_test_MB_RLY_Click(object sender, System.EventArgs e)
		{
			CallTestRoutine((uint)TestType.MB_RLY);
			
		}
		
		
		private void B_test_CAN_Click(object sender, System.EventArgs e)
		{
			
			CallTestRoutine((uint)TestType.CAN);
			
		}
			
		private void B_test_EB_LED_Click(object sender, System.EventArgs e)
		{
			CallTestRoutine((uint)TestType.EB_LED);
		}
		private void B_test_EB_EEPROM_Click(object sender, System.EventArgs e)
		{
			CallTestRoutine((uint)TestType.EB_EEPROM);
		}
		private void B_test_EB_DIO_Click(object sender, System.EventArgs e)
		{
			CallTestRoutine((uint)TestType.EB_DIO);
			
		}
		
		private void B_test_EB_AIO_Click(object sender, System.EventArgs e)
		{
			
			CallTestRoutine((uint)TestType.EB_AIO);
			
		}
		
		private void B_test_EB_RLY_Click(object sender, System.EventArgs e)
		{
			CallTestRoutine((uint)TestType.EB_RLY);
			
		}
		
		
		private void B_test_clear_Click(object sender, System.EventArgs e)
		{
                    // Ignored while a test is pending, so that its box is not reset before its
                    // result arrives.
                    if(!activeTest)
			{
			 	for(uint cnt = 0; cnt < NrOfTests; cnt++)
			 	{
					// Also resets the log box background to white.
					T_MasterOutput.BackColor = Color.White;	
					TestIsUntested(cnt);
			 	}
			}
		}
		
		// starts the automatic test of all selected tests
		private void B_test_TESTALL_Click(object sender, System.EventArgs e)
		{
			// A sequence cannot start while a single test is still pending.
			if(!activeTest)
			{
			 	for(uint cnt = 0; cnt < NrOfTests; cnt++)
			 	{
					TestIsUntested(cnt);
					// Reset so that results from an earlier run cannot count toward this board.
					TestResult[cnt] = false;
			 	}
				testcnt = 0;
				activeAutomatictest = true;
				// Starts only the first ticked test; each later test is started by the result
				// handler of the one before.
				NextAutomaticTest();
			}
		}
		
		// stops the automatic test after the actual test
		private void B_test_STOP_Click(object sender, System.EventArgs e)
		{
			// The running test finishes and keeps its result, but NextAutomaticTest is not reached
			// again, so that board is not counted.
			activeAutomatictest = false;
		}
		
		// calls the next selected test, after the last one the board is counted
		private void NextAutomaticTest()
		{
			// Skips unticked tests; if none are left, testcnt ends at NrOfTests.
			while(testcnt < NrOfTests && !TestCheckBoxes[testcnt].Checked)
			{
				testcnt++;
			}
			// The bar shows the share of indices consumed, using integer division. With the
			// default Maximum of 100 and testcnt 6, it shows 6*100/15 = 40; at 15 it reaches 100.
			progressBar1.Value = (int)testcnt * progressBar1.Maximum / NrOfTests;
			if(testcnt < NrOfTests)
			{
				// testcnt is advanced after the call, so when the result handler re-enters this
				// method it resumes at the following index.
				CallTestRoutine(testcnt);
				testcnt++;
				return;
			}
			// Reached once all indices are consumed: the sequence ends and the board is judged
			// over the ticked tests only.
			activeAutomatictest = false;
			bool selected = false;
			bool passed = true;
			for(uint cnt = 0; cnt < NrOfTests; cnt++)
			{
				if(TestCheckBoxes[cnt].Checked)
				{
					selected = true;
					// A single unpassed ticked test fails the board; for example, ticked results
					// of true, false and true give passed = false.
					passed = passed && TestResult[cnt];
				}
			}
			// With no test ticked, nothing is counted.
			if(selected)
			{
				// The label shows the counter before it is incremented, so the first counted board
				// shows 1 and leaves the counter at 2.
				L_stats_numbertotal.Text = TotalTestNumber.ToString();
				TotalTestNumber++;
				if(passed)
				{
					L_stats_numberpassed.Text = TotalPassedNumber.ToString();
					TotalPassedNumber++;
				}
				else
				{
					L_stats_numberfailed.Text = TotalFailedNumber.ToString();
					TotalFailedNumber++;
				}
			}
		}
		
		// sets the test statistics back to 0
		private void B_conf_resettotal_Click(object sender, System.EventArgs e)
		{
			// Set back to 1 because the counters hold the next number to show; the labels read "0"
			// until the next board is counted.
			TotalTestNumber = 1;
			TotalPassedNumber = 1;
			TotalFailedNumber = 1;
			L_stats_numbertotal.Text = "0";
			L_stats_numberpassed.Text = "0";
			L_stats_numberfailed.Text = "0";
		}
		
		
		// Callnotifier for the different test routines
		private void CallTestRoutine(uint TestID)
		{
			
			// A call made while a test is pending is dropped without notice.
			if(!activeTest)
			{
				actualTest = TestID;
				// A new timeout thread is created on each call and replaces the field, so the
				// result handlers can abort only the newest one.
				TestTimeoutThread = new Thread(new ThreadStart(TimeoutThread));
				TestTimeoutThread.IsBackground = true;	// a closed window ends the program without waiting for the timeout
				TestTimeoutThread.Start();
				activeTest = true;
				// Emptied so that keywords from the previous test's answer cannot match this test.
				SlaveAnswer = "";
				// The command is sent from the UI thread; the answer is collected by the receive
				// thread and checked by CheckForSlaveKeyword.
				com1.Write(TestCallCommands[actualTest]);
				TestIsActive(actualTest);
			}
		}
		
		// configure all I/O and set the necessary parameters
		public void initialise()
		{
			
			// The port name comes from the QUA_2475_PORT environment variable, or COM1 if it is
			// unset. Open throws if the port cannot be opened, and that exception escapes the
			// form's constructor.
			com1.PortName = System.Environment.GetEnvironmentVariable("QUA_2475_PORT") ?? "COM1";
			com1.Open();				// Open Port
			// Set after opening; SerialPort applies the new rate to the open port.
			com1.BaudRate = 115200; // Set Port Baudrate to 115200
			
			//--------------- Setup display objects -------------------------
			TestTextBoxes[(int)TestType.MB_LED]    = T_test_MB_LED;
			TestTextBoxes[(int)TestType.MB_EEPROM] = T_test_MB_EEPROM;
			TestTextBoxes[(int)TestType.ETH1]      = T_test_eth1;
			TestTextBoxes[(int)TestType.ETH0]      = T_test_eth0;
			TestTextBoxes[(int)TestType.CF]        = T_test_CF;
			TestTextBoxes[(int)TestType.USB]       = T_test_USB;
			TestTextBoxes[(int)TestType.MB_DIO]    = T_test_MB_DIO;
			TestTextBoxes[(int)TestType.MB_AIO]    = T_test_MB_AIO;
			TestTextBoxes[(int)TestType.MB_RLY]    = T_test_MB_RLY;
			TestTextBoxes[(int)TestType.CAN]       = T_test_CAN;
			TestTextBoxes[(int)TestType.EB_LED]    = T_test_EB_LED;
			TestTextBoxes[(int)TestType.EB_EEPROM] = T_test_EB_EEPROM;
			TestTextBoxes[(int)TestType.EB_DIO]    = T_test_EB_DIO;
			TestTextBoxes[(int)TestType.EB_AIO]    = T_test_EB_AIO;
			TestTextBoxes[(int)TestType.EB_RLY]    = T_test_EB_RLY;
			
			TestCheckBoxes[(int)TestType.MB_LED]    = C_test_MB_LED;
			TestCheckBoxes[(int)TestType.MB_EEPROM] = C_test_MB_EEPROM;
			TestCheckBoxes[(int)TestType.ETH1]      = C_test_eth1;
			TestCheckBoxes[(int)TestType.ETH0]      = C_test_eth0;
			TestCheckBoxes[(int)TestType.CF]        = C_test_CF;
			TestCheckBoxes[(int)TestType.USB]       = C_test_USB;
			TestCheckBoxes[(int)TestType.MB_DIO]    = C_test_MB_DIO;
			TestCheckBoxes[(int)TestType.MB_AIO]    = C_test_MB_AIO;
			TestCheckBoxes[(int)TestType.MB_RLY]    = C_test_MB_RLY;
			TestCheckBoxes[(int)TestType.CAN]       = C_test_CAN;
			TestCheckBoxes[(int)TestType.EB_LED]    = C_test_EB_LED;
			TestCheckBoxes[(int)TestType.EB_EEPROM] = C_test_EB_EEPROM;
			TestCheckBoxes[(int)TestType.EB_DIO]    = C_test_EB_DIO;
			TestCheckBoxes[(int)TestType.EB_AIO]    = C_test_EB_AIO;
			TestCheckBoxes[(int)TestType.EB_RLY]    = C_test_EB_RLY;
			//---------------------------------------------------------------
			
			TestResult[(int)TestType.MB_LED]    = false;
			TestResult[(int)TestType.MB_EEPROM] = false;
			TestResult[(int)TestType.ETH1]      = false;
			TestResult[(int)TestType.ETH0]      = false;
			TestResult[(int)TestType.CF]        = false;
			TestResult[(int)TestType.USB]       = false;
			TestResult[(int)TestType.MB_DIO]    = false;
			TestResult[(int)TestType.MB_AIO]    = false;
			TestResult[(int)TestType.MB_RLY]    = false;
			TestResult[(int)TestType.CAN]       = false;
			TestResult[(int)TestType.EB_LED]    = false;
			TestResult[(int)TestType.EB_EEPROM] = false;
			TestResult[(int)TestType.EB_DIO]    = false;
			TestResult[(int)TestType.EB_AIO]    = false;
			TestResult[(int)TestType.EB_RLY]    = false;
			
			//-------------- Test call commands ------------------------------
			TestCallCommands[(int)TestType.MB_LED]    = "ledtest 2" + '\r';
			// Each command ends with a carriage return, the same terminator that is appended to
			// manual input.
			TestCallCommands[(int)TestType.MB_EEPROM] = "eeprom 2" + '\r';
			TestCallCommands[(int)TestType.ETH1]      = "\r"; 
			TestCallCommands[(int)TestType.ETH0]      = "\r"; 
			TestCallCommands[(int)TestType.CF]        = "\r"; 
			TestCallCommands[(int)TestType.USB]       = "\r"; 
			TestCallCommands[(int)TestType.MB_DIO]    = "dio 2" + '\r'; 
			TestCallCommands[(int)TestType.MB_AIO]    = "\r"; 
			TestCallCommands[(int)TestType.MB_RLY]    = "\r"; 
			TestCallCommands[(int)TestType.CAN]       = "\r"; 
			TestCallCommands[(int)TestType.EB_LED]    = "\r";
			TestCallCommands[(int)TestType.EB_EEPROM] = "\r";
			TestCallCommands[(int)TestType.EB_DIO]    = "\r"; 
			TestCallCommands[(int)TestType.EB_AIO]    = "\r"; 
			TestCallCommands[(int)TestType.EB_RLY]    = "\r"; 
			//------------------------------------------------
			
			com1GetMessage = new Thread(new ThreadStart(com1_DataReceived));			// Initialize outputthread
			// Started last, after the arrays and commands are in place, since the receive loop can
			// reach the keyword check as soon as it runs.
			com1GetMessage.Start();
			
		}
		
		// Stores the master input text
		private void T_MasterInput_TextChanged(object sender, System.EventArgs e)
		{
			// Kept in a field for the key and send handlers. Clearing the box after a send sets it
			// back to an empty string through this same handler.
			MasterInputString = T_MasterInput.Text;
		}
		
		// Send text to master when return is pressed
		private void T_MasterInput_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				// Return sends the stored text plus a carriage return, and then the box is
				// cleared.
				com1.Write(MasterInputString + "\r");
				T_MasterInput.Text = "";
			}
		}
		
		
		//sends text to master
		private void B_master_send_Click(object sender, System.EventArgs e)
		{
			// Same behaviour as pressing Return in the input box.
			com1.Write(MasterInputString + "\r");
			T_MasterInput.Text = "";
		}
		
		//Check if a import keyword is received. This has to be done to refresh GUI, because it cannot be done inside the receive thread
		private void CheckForSlaveKeyword(string text)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
           if (this.T_MasterOutput.InvokeRequired)
           {
                // Re-enters this method on the UI thread, because the receive thread calls it and
                // the result handlers change controls.
                CheckForSlaveKeywordCallback d = new CheckForSlaveKeywordCallback(CheckForSlaveKeyword);
                this.Invoke(d, new object[] {text});
           }
           else
           {
        	  // SlaveAnswer is emptied only by CallTestRoutine, so a keyword that is split across
        	  // several reads is still found.
        	  SlaveAnswer = SlaveAnswer + text;	// the answer can arrive in several parts
        	  // A match anywhere in the accumulated text counts. The pass pattern is "test: ", a
        	  // tab, then PASSED; the fail pattern has one more space after the tab.
        	  if(SlaveAnswer.LastIndexOf("test: \tPASSED") != (-1))
				{
					// Cleared before the result handler runs, because in automatic mode that
					// handler calls CallTestRoutine, which refuses to start while activeTest is
					// set.
					activeTest = false;
					TestResult[actualTest] = true;
					TestIsPassed(actualTest);
				}
        	  if(SlaveAnswer.LastIndexOf("test: \t FAILED") != (-1))
				{
					activeTest = false;
					TestResult[actualTest] = false;
					TestIsFailed(actualTest);
				}
          }
  	  }
		
		//Simple thread call method
		private void AddSlaveText(string text)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
           if (this.T_MasterOutput.InvokeRequired)
           {
                // Invoke blocks the receive thread until the text has been appended on the UI
                // thread.
                AddSlaveTextCallback d = new AddSlaveTextCallback(AddSlaveText);
                this.Invoke(d, new object[] {text});
           }
           else
           {
           		// Converts the incoming "\n\r" pairs to the platform newline so that the multiline
           		// box breaks lines correctly.
           		text = text.Replace("\n\r", System.Environment.NewLine);
		        T_MasterOutput.Text = T_MasterOutput.Text + text;
				// Moves the caret to the end so that ScrollToCaret keeps the newest text in view.
				T_MasterOutput.Select(T_MasterOutput.Text.Length, 0);
               T_MasterOutput.ScrollToCaret();
           }
       }
		
		// permanent receiving thread for serial port
		private void com1_DataReceived()
		{
			
			// Polls the port instead of using the SerialPort DataReceived event; the loop ends
			// only when Master_receiveMessages is cleared.
			while(Master_receiveMessages)
			  {
				int messagelength = com1.BytesToRead;
				while(messagelength > 0)
				  {
					// A new buffer is allocated for each read, sized to the count that is waiting.
					char[] Message = new char[messagelength];
					com1.Read(Message, 0, messagelength);
	     			AddSlaveText(new string (Message));	// simple but not elegant, it prevents error message "object is currently in use elsewhere"
				
					//===== Test answer recognistion -> return results (get them on master computer) =====
	     			if(activeTest)
				 		{
							// Text is checked for keywords only while a test is pending; text that
							// arrives between tests is only logged.
							CheckForSlaveKeyword(new string (Message));
				 		}
				    //===================================================================================
					messagelength = com1.BytesToRead;
	     			}
				// The 10 ms pause keeps the idle loop from spinning on the CPU.
				Thread.Sleep(10);
			  }
			com1.Close();	// receiving has stopped: release the port
		}
		/// <summary>
		/// Each delegate lets a method re-invoke itself on the UI thread through Control.Invoke.
		/// </summary>
		private delegate void AddSlaveTextCallback(string text);
		private delegate void CheckForSlaveKeywordCallback(string text); // parse for test keywords (PASSED / FAILED) and set test parameter
		private delegate void TestIsTimeoutCallback(uint TestID);

		
	}
}
