namespace garvevia {
    partial class Form1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.seek_down_button = new System.Windows.Forms.Button();
            this.seek_up_button = new System.Windows.Forms.Button();
            this.snr_label = new System.Windows.Forms.Label();
            this.snr_textBox = new System.Windows.Forms.TextBox();
            this.rssi_label = new System.Windows.Forms.Label();
            this.RSSI_textBox = new System.Windows.Forms.TextBox();
            this.freq_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.radio_data_timer = new System.Windows.Forms.Timer(this.components);
            this.blend_label = new System.Windows.Forms.Label();
            this.stereo_pilot_label = new System.Windows.Forms.Label();
            this.volume_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tune_down_button = new System.Windows.Forms.Button();
            this.tune_up_button = new System.Windows.Forms.Button();
            this.radiotext_textBox = new System.Windows.Forms.TextBox();
            this.program_service_textBox = new System.Windows.Forms.TextBox();
            this.program_service_label = new System.Windows.Forms.Label();
            this.radiotext_label = new System.Windows.Forms.Label();
            this.check_radio_timer = new System.Windows.Forms.Timer(this.components);
            this.station_buttons_flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.station_1_button = new System.Windows.Forms.Button();
            this.station_2_button = new System.Windows.Forms.Button();
            this.station_3_button = new System.Windows.Forms.Button();
            this.station_4_button = new System.Windows.Forms.Button();
            this.station_5_button = new System.Windows.Forms.Button();
            this.station_6_button = new System.Windows.Forms.Button();
            this.station_7_button = new System.Windows.Forms.Button();
            this.station_8_button = new System.Windows.Forms.Button();
            this.station_9_button = new System.Windows.Forms.Button();
            this.station_10_button = new System.Windows.Forms.Button();
            this.radio_controls_flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.stereo_textBox = new System.Windows.Forms.TextBox();
            this.stereo_pilot_textBox = new System.Windows.Forms.TextBox();
            this.radio_notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.tray_contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.show_hide_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exit_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stations_butons_timer = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.rds_flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rt_curr_index_timer = new System.Windows.Forms.Timer(this.components);
            this.soft_stereo_label = new System.Windows.Forms.Label();
            this.snr_flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.antenna_symbol_label = new System.Windows.Forms.Label();
            this.snr_1_panel = new System.Windows.Forms.Panel();
            this.snr_2_panel = new System.Windows.Forms.Panel();
            this.snr_3_panel = new System.Windows.Forms.Panel();
            this.snr_4_panel = new System.Windows.Forms.Panel();
            this.snr_5_panel = new System.Windows.Forms.Panel();
            this.mute_button = new System.Windows.Forms.Button();
            this.volume_up_button = new System.Windows.Forms.Button();
            this.volume_down_button = new System.Windows.Forms.Button();
            this.volume_textBox = new System.Windows.Forms.TextBox();
            this.volume_down_timer = new System.Windows.Forms.Timer(this.components);
            this.volume_up_timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.volume_numericUpDown)).BeginInit();
            this.station_buttons_flowLayoutPanel.SuspendLayout();
            this.radio_controls_flowLayoutPanel.SuspendLayout();
            this.tray_contextMenuStrip.SuspendLayout();
            this.rds_flowLayoutPanel.SuspendLayout();
            this.snr_flowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // seek_down_button
            // 
            this.seek_down_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.seek_down_button.Location = new System.Drawing.Point(0, 3);
            this.seek_down_button.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.seek_down_button.Name = "seek_down_button";
            this.seek_down_button.Size = new System.Drawing.Size(85, 53);
            this.seek_down_button.TabIndex = 0;
            this.seek_down_button.Text = "<<";
            this.seek_down_button.UseVisualStyleBackColor = true;
            this.seek_down_button.Click += new System.EventHandler(this.seek_down_button_Click);
            // 
            // seek_up_button
            // 
            this.seek_up_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.seek_up_button.Location = new System.Drawing.Point(459, 3);
            this.seek_up_button.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.seek_up_button.Name = "seek_up_button";
            this.seek_up_button.Size = new System.Drawing.Size(85, 53);
            this.seek_up_button.TabIndex = 3;
            this.seek_up_button.Text = ">>";
            this.seek_up_button.UseVisualStyleBackColor = true;
            this.seek_up_button.Click += new System.EventHandler(this.seek_up_button_Click);
            // 
            // snr_label
            // 
            this.snr_label.AutoSize = true;
            this.snr_label.Location = new System.Drawing.Point(747, 77);
            this.snr_label.Name = "snr_label";
            this.snr_label.Size = new System.Drawing.Size(76, 13);
            this.snr_label.TabIndex = 75;
            this.snr_label.Text = "Сигнал/Шум :";
            // 
            // snr_textBox
            // 
            this.snr_textBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.snr_textBox.Location = new System.Drawing.Point(829, 74);
            this.snr_textBox.Name = "snr_textBox";
            this.snr_textBox.ReadOnly = true;
            this.snr_textBox.Size = new System.Drawing.Size(35, 20);
            this.snr_textBox.TabIndex = 74;
            this.snr_textBox.Enter += new System.EventHandler(this.snr_textBox_Enter);
            // 
            // rssi_label
            // 
            this.rssi_label.AutoSize = true;
            this.rssi_label.Location = new System.Drawing.Point(741, 51);
            this.rssi_label.Name = "rssi_label";
            this.rssi_label.Size = new System.Drawing.Size(82, 13);
            this.rssi_label.TabIndex = 73;
            this.rssi_label.Text = "Сила сигнала :";
            // 
            // RSSI_textBox
            // 
            this.RSSI_textBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.RSSI_textBox.Location = new System.Drawing.Point(829, 48);
            this.RSSI_textBox.Name = "RSSI_textBox";
            this.RSSI_textBox.ReadOnly = true;
            this.RSSI_textBox.Size = new System.Drawing.Size(35, 20);
            this.RSSI_textBox.TabIndex = 72;
            this.RSSI_textBox.Enter += new System.EventHandler(this.RSSI_textBox_Enter);
            // 
            // freq_maskedTextBox
            // 
            this.freq_maskedTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.freq_maskedTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.freq_maskedTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.freq_maskedTextBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.freq_maskedTextBox.Location = new System.Drawing.Point(182, 3);
            this.freq_maskedTextBox.Name = "freq_maskedTextBox";
            this.freq_maskedTextBox.ReadOnly = true;
            this.freq_maskedTextBox.Size = new System.Drawing.Size(180, 53);
            this.freq_maskedTextBox.TabIndex = 71;
            this.freq_maskedTextBox.Text = "108.0 FM";
            this.freq_maskedTextBox.Enter += new System.EventHandler(this.freq_maskedTextBox_Enter);
            // 
            // radio_data_timer
            // 
            this.radio_data_timer.Enabled = true;
            this.radio_data_timer.Interval = 50;
            this.radio_data_timer.Tick += new System.EventHandler(this.radio_data_timer_Tick);
            // 
            // blend_label
            // 
            this.blend_label.AutoSize = true;
            this.blend_label.ForeColor = System.Drawing.SystemColors.ControlText;
            this.blend_label.Location = new System.Drawing.Point(774, 102);
            this.blend_label.Name = "blend_label";
            this.blend_label.Size = new System.Drawing.Size(49, 13);
            this.blend_label.TabIndex = 79;
            this.blend_label.Text = "Стерео :";
            // 
            // stereo_pilot_label
            // 
            this.stereo_pilot_label.AutoSize = true;
            this.stereo_pilot_label.Location = new System.Drawing.Point(759, 128);
            this.stereo_pilot_label.Name = "stereo_pilot_label";
            this.stereo_pilot_label.Size = new System.Drawing.Size(64, 13);
            this.stereo_pilot_label.TabIndex = 78;
            this.stereo_pilot_label.Text = "Пилот-тон :";
            // 
            // volume_numericUpDown
            // 
            this.volume_numericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.volume_numericUpDown.Location = new System.Drawing.Point(794, 151);
            this.volume_numericUpDown.Name = "volume_numericUpDown";
            this.volume_numericUpDown.ReadOnly = true;
            this.volume_numericUpDown.Size = new System.Drawing.Size(70, 41);
            this.volume_numericUpDown.TabIndex = 76;
            this.volume_numericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.volume_numericUpDown.ValueChanged += new System.EventHandler(this.volume_numericUpDown_ValueChanged);
            this.volume_numericUpDown.Enter += new System.EventHandler(this.volume_numericUpDown_Enter);
            // 
            // tune_down_button
            // 
            this.tune_down_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tune_down_button.Location = new System.Drawing.Point(91, 3);
            this.tune_down_button.Name = "tune_down_button";
            this.tune_down_button.Size = new System.Drawing.Size(85, 53);
            this.tune_down_button.TabIndex = 1;
            this.tune_down_button.Text = "<";
            this.tune_down_button.UseVisualStyleBackColor = true;
            this.tune_down_button.Click += new System.EventHandler(this.tune_down_button_Click);
            // 
            // tune_up_button
            // 
            this.tune_up_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tune_up_button.Location = new System.Drawing.Point(368, 3);
            this.tune_up_button.Name = "tune_up_button";
            this.tune_up_button.Size = new System.Drawing.Size(85, 53);
            this.tune_up_button.TabIndex = 2;
            this.tune_up_button.Text = ">";
            this.tune_up_button.UseVisualStyleBackColor = true;
            this.tune_up_button.Click += new System.EventHandler(this.tune_up_button_Click);
            // 
            // radiotext_textBox
            // 
            this.radiotext_textBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.radiotext_textBox.Font = new System.Drawing.Font("Courier New", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.radiotext_textBox.Location = new System.Drawing.Point(334, 3);
            this.radiotext_textBox.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.radiotext_textBox.Name = "radiotext_textBox";
            this.radiotext_textBox.ReadOnly = true;
            this.radiotext_textBox.Size = new System.Drawing.Size(350, 41);
            this.radiotext_textBox.TabIndex = 85;
            this.radiotext_textBox.Text = "01234567890123456789";
            this.radiotext_textBox.Enter += new System.EventHandler(this.radiotext_textBox_Enter);
            // 
            // program_service_textBox
            // 
            this.program_service_textBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.program_service_textBox.Font = new System.Drawing.Font("Courier New", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.program_service_textBox.Location = new System.Drawing.Point(71, 3);
            this.program_service_textBox.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.program_service_textBox.Name = "program_service_textBox";
            this.program_service_textBox.ReadOnly = true;
            this.program_service_textBox.Size = new System.Drawing.Size(145, 41);
            this.program_service_textBox.TabIndex = 86;
            this.program_service_textBox.Text = "01234567";
            this.program_service_textBox.Enter += new System.EventHandler(this.program_service_textBox_Enter);
            // 
            // program_service_label
            // 
            this.program_service_label.AutoSize = true;
            this.program_service_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.program_service_label.Location = new System.Drawing.Point(0, 4);
            this.program_service_label.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.program_service_label.Name = "program_service_label";
            this.program_service_label.Size = new System.Drawing.Size(71, 36);
            this.program_service_label.TabIndex = 87;
            this.program_service_label.Text = "PS :";
            // 
            // radiotext_label
            // 
            this.radiotext_label.AutoSize = true;
            this.radiotext_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.radiotext_label.Location = new System.Drawing.Point(263, 4);
            this.radiotext_label.Margin = new System.Windows.Forms.Padding(44, 4, 0, 0);
            this.radiotext_label.Name = "radiotext_label";
            this.radiotext_label.Size = new System.Drawing.Size(71, 36);
            this.radiotext_label.TabIndex = 88;
            this.radiotext_label.Text = "RT :";
            // 
            // check_radio_timer
            // 
            this.check_radio_timer.Enabled = true;
            this.check_radio_timer.Interval = 500;
            this.check_radio_timer.Tick += new System.EventHandler(this.check_radio_timer_Tick);
            // 
            // station_buttons_flowLayoutPanel
            // 
            this.station_buttons_flowLayoutPanel.Controls.Add(this.station_1_button);
            this.station_buttons_flowLayoutPanel.Controls.Add(this.station_2_button);
            this.station_buttons_flowLayoutPanel.Controls.Add(this.station_3_button);
            this.station_buttons_flowLayoutPanel.Controls.Add(this.station_4_button);
            this.station_buttons_flowLayoutPanel.Controls.Add(this.station_5_button);
            this.station_buttons_flowLayoutPanel.Controls.Add(this.station_6_button);
            this.station_buttons_flowLayoutPanel.Controls.Add(this.station_7_button);
            this.station_buttons_flowLayoutPanel.Controls.Add(this.station_8_button);
            this.station_buttons_flowLayoutPanel.Controls.Add(this.station_9_button);
            this.station_buttons_flowLayoutPanel.Controls.Add(this.station_10_button);
            this.station_buttons_flowLayoutPanel.Location = new System.Drawing.Point(12, 172);
            this.station_buttons_flowLayoutPanel.Name = "station_buttons_flowLayoutPanel";
            this.station_buttons_flowLayoutPanel.Size = new System.Drawing.Size(436, 115);
            this.station_buttons_flowLayoutPanel.TabIndex = 89;
            // 
            // station_1_button
            // 
            this.station_1_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.station_1_button.Location = new System.Drawing.Point(0, 0);
            this.station_1_button.Margin = new System.Windows.Forms.Padding(0);
            this.station_1_button.Name = "station_1_button";
            this.station_1_button.Size = new System.Drawing.Size(85, 53);
            this.station_1_button.TabIndex = 0;
            this.station_1_button.Text = "108.0";
            this.station_1_button.UseVisualStyleBackColor = true;
            this.station_1_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.station_1_button_MouseDown);
            this.station_1_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.station_1_button_MouseUp);
            // 
            // station_2_button
            // 
            this.station_2_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.station_2_button.Location = new System.Drawing.Point(85, 0);
            this.station_2_button.Margin = new System.Windows.Forms.Padding(0);
            this.station_2_button.Name = "station_2_button";
            this.station_2_button.Size = new System.Drawing.Size(85, 53);
            this.station_2_button.TabIndex = 1;
            this.station_2_button.Text = "2";
            this.station_2_button.UseVisualStyleBackColor = true;
            this.station_2_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.station_2_button_MouseDown);
            this.station_2_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.station_2_button_MouseUp);
            // 
            // station_3_button
            // 
            this.station_3_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.station_3_button.Location = new System.Drawing.Point(170, 0);
            this.station_3_button.Margin = new System.Windows.Forms.Padding(0);
            this.station_3_button.Name = "station_3_button";
            this.station_3_button.Size = new System.Drawing.Size(85, 53);
            this.station_3_button.TabIndex = 2;
            this.station_3_button.Text = "3";
            this.station_3_button.UseVisualStyleBackColor = true;
            this.station_3_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.station_3_button_MouseDown);
            this.station_3_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.station_3_button_MouseUp);
            // 
            // station_4_button
            // 
            this.station_4_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.station_4_button.Location = new System.Drawing.Point(255, 0);
            this.station_4_button.Margin = new System.Windows.Forms.Padding(0);
            this.station_4_button.Name = "station_4_button";
            this.station_4_button.Size = new System.Drawing.Size(85, 53);
            this.station_4_button.TabIndex = 3;
            this.station_4_button.Text = "4";
            this.station_4_button.UseVisualStyleBackColor = true;
            this.station_4_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.station_4_button_MouseDown);
            this.station_4_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.station_4_button_MouseUp);
            // 
            // station_5_button
            // 
            this.station_5_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.station_5_button.Location = new System.Drawing.Point(340, 0);
            this.station_5_button.Margin = new System.Windows.Forms.Padding(0);
            this.station_5_button.Name = "station_5_button";
            this.station_5_button.Size = new System.Drawing.Size(85, 53);
            this.station_5_button.TabIndex = 4;
            this.station_5_button.Text = "5";
            this.station_5_button.UseVisualStyleBackColor = true;
            this.station_5_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.station_5_button_MouseDown);
            this.station_5_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.station_5_button_MouseUp);
            // 
            // station_6_button
            // 
            this.station_6_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.station_6_button.Location = new System.Drawing.Point(0, 53);
            this.station_6_button.Margin = new System.Windows.Forms.Padding(0);
            this.station_6_button.Name = "station_6_button";
            this.station_6_button.Size = new System.Drawing.Size(85, 53);
            this.station_6_button.TabIndex = 5;
            this.station_6_button.Text = "6";
            this.station_6_button.UseVisualStyleBackColor = true;
            this.station_6_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.station_6_button_MouseDown);
            this.station_6_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.station_6_button_MouseUp);
            // 
            // station_7_button
            // 
            this.station_7_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.station_7_button.Location = new System.Drawing.Point(85, 53);
            this.station_7_button.Margin = new System.Windows.Forms.Padding(0);
            this.station_7_button.Name = "station_7_button";
            this.station_7_button.Size = new System.Drawing.Size(85, 53);
            this.station_7_button.TabIndex = 6;
            this.station_7_button.Text = "7";
            this.station_7_button.UseVisualStyleBackColor = true;
            this.station_7_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.station_7_button_MouseDown);
            this.station_7_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.station_7_button_MouseUp);
            // 
            // station_8_button
            // 
            this.station_8_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.station_8_button.Location = new System.Drawing.Point(170, 53);
            this.station_8_button.Margin = new System.Windows.Forms.Padding(0);
            this.station_8_button.Name = "station_8_button";
            this.station_8_button.Size = new System.Drawing.Size(85, 53);
            this.station_8_button.TabIndex = 7;
            this.station_8_button.Text = "8";
            this.station_8_button.UseVisualStyleBackColor = true;
            this.station_8_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.station_8_button_MouseDown);
            this.station_8_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.station_8_button_MouseUp);
            // 
            // station_9_button
            // 
            this.station_9_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.station_9_button.Location = new System.Drawing.Point(255, 53);
            this.station_9_button.Margin = new System.Windows.Forms.Padding(0);
            this.station_9_button.Name = "station_9_button";
            this.station_9_button.Size = new System.Drawing.Size(85, 53);
            this.station_9_button.TabIndex = 8;
            this.station_9_button.Text = "9";
            this.station_9_button.UseVisualStyleBackColor = true;
            this.station_9_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.station_9_button_MouseDown);
            this.station_9_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.station_9_button_MouseUp);
            // 
            // station_10_button
            // 
            this.station_10_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.station_10_button.Location = new System.Drawing.Point(340, 53);
            this.station_10_button.Margin = new System.Windows.Forms.Padding(0);
            this.station_10_button.Name = "station_10_button";
            this.station_10_button.Size = new System.Drawing.Size(85, 53);
            this.station_10_button.TabIndex = 9;
            this.station_10_button.Text = "10";
            this.station_10_button.UseVisualStyleBackColor = true;
            this.station_10_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.station_10_button_MouseDown);
            this.station_10_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.station_10_button_MouseUp);
            // 
            // radio_controls_flowLayoutPanel
            // 
            this.radio_controls_flowLayoutPanel.AutoSize = true;
            this.radio_controls_flowLayoutPanel.Controls.Add(this.seek_down_button);
            this.radio_controls_flowLayoutPanel.Controls.Add(this.tune_down_button);
            this.radio_controls_flowLayoutPanel.Controls.Add(this.freq_maskedTextBox);
            this.radio_controls_flowLayoutPanel.Controls.Add(this.tune_up_button);
            this.radio_controls_flowLayoutPanel.Controls.Add(this.seek_up_button);
            this.radio_controls_flowLayoutPanel.Location = new System.Drawing.Point(12, 86);
            this.radio_controls_flowLayoutPanel.Name = "radio_controls_flowLayoutPanel";
            this.radio_controls_flowLayoutPanel.Size = new System.Drawing.Size(544, 59);
            this.radio_controls_flowLayoutPanel.TabIndex = 90;
            // 
            // stereo_textBox
            // 
            this.stereo_textBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.stereo_textBox.Location = new System.Drawing.Point(829, 99);
            this.stereo_textBox.Name = "stereo_textBox";
            this.stereo_textBox.ReadOnly = true;
            this.stereo_textBox.Size = new System.Drawing.Size(35, 20);
            this.stereo_textBox.TabIndex = 91;
            this.stereo_textBox.Enter += new System.EventHandler(this.stereo_textBox_Enter);
            // 
            // stereo_pilot_textBox
            // 
            this.stereo_pilot_textBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.stereo_pilot_textBox.Location = new System.Drawing.Point(829, 125);
            this.stereo_pilot_textBox.Name = "stereo_pilot_textBox";
            this.stereo_pilot_textBox.ReadOnly = true;
            this.stereo_pilot_textBox.Size = new System.Drawing.Size(35, 20);
            this.stereo_pilot_textBox.TabIndex = 92;
            this.stereo_pilot_textBox.Enter += new System.EventHandler(this.stereo_pilot_textBox_Enter);
            // 
            // radio_notifyIcon
            // 
            this.radio_notifyIcon.ContextMenuStrip = this.tray_contextMenuStrip;
            this.radio_notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("radio_notifyIcon.Icon")));
            this.radio_notifyIcon.Text = "JalteNor Radio";
            this.radio_notifyIcon.Visible = true;
            this.radio_notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.radio_notifyIcon_MouseClick);
            // 
            // tray_contextMenuStrip
            // 
            this.tray_contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.show_hide_ToolStripMenuItem,
            this.exit_ToolStripMenuItem});
            this.tray_contextMenuStrip.Name = "tray_contextMenuStrip";
            this.tray_contextMenuStrip.Size = new System.Drawing.Size(125, 48);
            // 
            // show_hide_ToolStripMenuItem
            // 
            this.show_hide_ToolStripMenuItem.Name = "show_hide_ToolStripMenuItem";
            this.show_hide_ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.show_hide_ToolStripMenuItem.Text = "Спрятать";
            this.show_hide_ToolStripMenuItem.Click += new System.EventHandler(this.show_hide_ToolStripMenuItem_Click);
            // 
            // exit_ToolStripMenuItem
            // 
            this.exit_ToolStripMenuItem.Name = "exit_ToolStripMenuItem";
            this.exit_ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.exit_ToolStripMenuItem.Text = "Выход";
            this.exit_ToolStripMenuItem.Click += new System.EventHandler(this.exit_ToolStripMenuItem_Click);
            // 
            // stations_butons_timer
            // 
            this.stations_butons_timer.Tick += new System.EventHandler(this.stations_butons_timer_Tick);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(194, 151);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 15);
            this.panel1.TabIndex = 93;
            this.panel1.Visible = false;
            // 
            // rds_flowLayoutPanel
            // 
            this.rds_flowLayoutPanel.AutoSize = true;
            this.rds_flowLayoutPanel.Controls.Add(this.program_service_label);
            this.rds_flowLayoutPanel.Controls.Add(this.program_service_textBox);
            this.rds_flowLayoutPanel.Controls.Add(this.radiotext_label);
            this.rds_flowLayoutPanel.Controls.Add(this.radiotext_textBox);
            this.rds_flowLayoutPanel.Location = new System.Drawing.Point(12, 12);
            this.rds_flowLayoutPanel.Name = "rds_flowLayoutPanel";
            this.rds_flowLayoutPanel.Size = new System.Drawing.Size(684, 47);
            this.rds_flowLayoutPanel.TabIndex = 94;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(194, 65);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 15);
            this.panel2.TabIndex = 95;
            this.panel2.Visible = false;
            // 
            // rt_curr_index_timer
            // 
            this.rt_curr_index_timer.Enabled = true;
            this.rt_curr_index_timer.Interval = 250;
            this.rt_curr_index_timer.Tick += new System.EventHandler(this.rt_curr_index_timer_Tick);
            // 
            // soft_stereo_label
            // 
            this.soft_stereo_label.AutoSize = true;
            this.soft_stereo_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.soft_stereo_label.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.soft_stereo_label.Location = new System.Drawing.Point(591, 118);
            this.soft_stereo_label.Name = "soft_stereo_label";
            this.soft_stereo_label.Size = new System.Drawing.Size(102, 26);
            this.soft_stereo_label.TabIndex = 96;
            this.soft_stereo_label.Text = "STEREO";
            this.soft_stereo_label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.soft_stereo_label_MouseDown);
            this.soft_stereo_label.MouseUp += new System.Windows.Forms.MouseEventHandler(this.soft_stereo_label_MouseUp);
            // 
            // snr_flowLayoutPanel
            // 
            this.snr_flowLayoutPanel.AutoSize = true;
            this.snr_flowLayoutPanel.Controls.Add(this.antenna_symbol_label);
            this.snr_flowLayoutPanel.Controls.Add(this.snr_1_panel);
            this.snr_flowLayoutPanel.Controls.Add(this.snr_2_panel);
            this.snr_flowLayoutPanel.Controls.Add(this.snr_3_panel);
            this.snr_flowLayoutPanel.Controls.Add(this.snr_4_panel);
            this.snr_flowLayoutPanel.Controls.Add(this.snr_5_panel);
            this.snr_flowLayoutPanel.Location = new System.Drawing.Point(596, 77);
            this.snr_flowLayoutPanel.Name = "snr_flowLayoutPanel";
            this.snr_flowLayoutPanel.Size = new System.Drawing.Size(88, 38);
            this.snr_flowLayoutPanel.TabIndex = 97;
            // 
            // antenna_symbol_label
            // 
            this.antenna_symbol_label.AutoSize = true;
            this.antenna_symbol_label.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.antenna_symbol_label.Location = new System.Drawing.Point(0, 13);
            this.antenna_symbol_label.Margin = new System.Windows.Forms.Padding(0, 13, 0, 0);
            this.antenna_symbol_label.Name = "antenna_symbol_label";
            this.antenna_symbol_label.Size = new System.Drawing.Size(26, 25);
            this.antenna_symbol_label.TabIndex = 0;
            this.antenna_symbol_label.Text = "Y";
            // 
            // snr_1_panel
            // 
            this.snr_1_panel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.snr_1_panel.Location = new System.Drawing.Point(26, 23);
            this.snr_1_panel.Margin = new System.Windows.Forms.Padding(0, 23, 0, 3);
            this.snr_1_panel.Name = "snr_1_panel";
            this.snr_1_panel.Size = new System.Drawing.Size(10, 10);
            this.snr_1_panel.TabIndex = 1;
            // 
            // snr_2_panel
            // 
            this.snr_2_panel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.snr_2_panel.Location = new System.Drawing.Point(39, 18);
            this.snr_2_panel.Margin = new System.Windows.Forms.Padding(3, 18, 0, 3);
            this.snr_2_panel.Name = "snr_2_panel";
            this.snr_2_panel.Size = new System.Drawing.Size(10, 15);
            this.snr_2_panel.TabIndex = 2;
            // 
            // snr_3_panel
            // 
            this.snr_3_panel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.snr_3_panel.Location = new System.Drawing.Point(52, 13);
            this.snr_3_panel.Margin = new System.Windows.Forms.Padding(3, 13, 0, 3);
            this.snr_3_panel.Name = "snr_3_panel";
            this.snr_3_panel.Size = new System.Drawing.Size(10, 20);
            this.snr_3_panel.TabIndex = 3;
            // 
            // snr_4_panel
            // 
            this.snr_4_panel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.snr_4_panel.Location = new System.Drawing.Point(65, 8);
            this.snr_4_panel.Margin = new System.Windows.Forms.Padding(3, 8, 0, 3);
            this.snr_4_panel.Name = "snr_4_panel";
            this.snr_4_panel.Size = new System.Drawing.Size(10, 25);
            this.snr_4_panel.TabIndex = 4;
            // 
            // snr_5_panel
            // 
            this.snr_5_panel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.snr_5_panel.Location = new System.Drawing.Point(78, 3);
            this.snr_5_panel.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.snr_5_panel.Name = "snr_5_panel";
            this.snr_5_panel.Size = new System.Drawing.Size(10, 30);
            this.snr_5_panel.TabIndex = 5;
            // 
            // mute_button
            // 
            this.mute_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mute_button.Location = new System.Drawing.Point(608, 174);
            this.mute_button.Margin = new System.Windows.Forms.Padding(0);
            this.mute_button.Name = "mute_button";
            this.mute_button.Size = new System.Drawing.Size(85, 53);
            this.mute_button.TabIndex = 1;
            this.mute_button.Text = "Mute";
            this.mute_button.UseVisualStyleBackColor = true;
            this.mute_button.Click += new System.EventHandler(this.mute_button_Click);
            // 
            // volume_up_button
            // 
            this.volume_up_button.Font = new System.Drawing.Font("Courier New", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.volume_up_button.Location = new System.Drawing.Point(608, 227);
            this.volume_up_button.Margin = new System.Windows.Forms.Padding(0);
            this.volume_up_button.Name = "volume_up_button";
            this.volume_up_button.Size = new System.Drawing.Size(85, 53);
            this.volume_up_button.TabIndex = 1;
            this.volume_up_button.Text = "+";
            this.volume_up_button.UseVisualStyleBackColor = true;
            this.volume_up_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.volume_up_button_MouseDown);
            this.volume_up_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.volume_up_button_MouseUp);
            // 
            // volume_down_button
            // 
            this.volume_down_button.Font = new System.Drawing.Font("Courier New", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.volume_down_button.Location = new System.Drawing.Point(523, 227);
            this.volume_down_button.Margin = new System.Windows.Forms.Padding(0);
            this.volume_down_button.Name = "volume_down_button";
            this.volume_down_button.Size = new System.Drawing.Size(85, 53);
            this.volume_down_button.TabIndex = 1;
            this.volume_down_button.Text = "-";
            this.volume_down_button.UseVisualStyleBackColor = true;
            this.volume_down_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.volume_down_button_MouseDown);
            this.volume_down_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.volume_down_button_MouseUp);
            // 
            // volume_textBox
            // 
            this.volume_textBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.volume_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.volume_textBox.Location = new System.Drawing.Point(523, 177);
            this.volume_textBox.Name = "volume_textBox";
            this.volume_textBox.ReadOnly = true;
            this.volume_textBox.Size = new System.Drawing.Size(82, 41);
            this.volume_textBox.TabIndex = 99;
            this.volume_textBox.Text = "100%";
            this.volume_textBox.Enter += new System.EventHandler(this.volume_textBox_Enter);
            // 
            // volume_down_timer
            // 
            this.volume_down_timer.Interval = 1000;
            this.volume_down_timer.Tick += new System.EventHandler(this.volume_down_timer_Tick);
            // 
            // volume_up_timer
            // 
            this.volume_up_timer.Interval = 1000;
            this.volume_up_timer.Tick += new System.EventHandler(this.volume_up_timer_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 292);
            this.Controls.Add(this.rds_flowLayoutPanel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.snr_flowLayoutPanel);
            this.Controls.Add(this.mute_button);
            this.Controls.Add(this.stereo_pilot_textBox);
            this.Controls.Add(this.volume_up_button);
            this.Controls.Add(this.volume_textBox);
            this.Controls.Add(this.volume_down_button);
            this.Controls.Add(this.radio_controls_flowLayoutPanel);
            this.Controls.Add(this.stereo_textBox);
            this.Controls.Add(this.station_buttons_flowLayoutPanel);
            this.Controls.Add(this.rssi_label);
            this.Controls.Add(this.snr_label);
            this.Controls.Add(this.blend_label);
            this.Controls.Add(this.stereo_pilot_label);
            this.Controls.Add(this.volume_numericUpDown);
            this.Controls.Add(this.snr_textBox);
            this.Controls.Add(this.RSSI_textBox);
            this.Controls.Add(this.soft_stereo_label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "JalteNor Radio v1.13";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.volume_numericUpDown)).EndInit();
            this.station_buttons_flowLayoutPanel.ResumeLayout(false);
            this.radio_controls_flowLayoutPanel.ResumeLayout(false);
            this.radio_controls_flowLayoutPanel.PerformLayout();
            this.tray_contextMenuStrip.ResumeLayout(false);
            this.rds_flowLayoutPanel.ResumeLayout(false);
            this.rds_flowLayoutPanel.PerformLayout();
            this.snr_flowLayoutPanel.ResumeLayout(false);
            this.snr_flowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button mute_button;
        private System.Windows.Forms.Button volume_up_button;
        private System.Windows.Forms.Button volume_down_button;
        private System.Windows.Forms.TextBox volume_textBox;
        private System.Windows.Forms.Timer volume_down_timer;
        private System.Windows.Forms.Timer volume_up_timer;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel rds_flowLayoutPanel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Timer rt_curr_index_timer;
        private System.Windows.Forms.Label soft_stereo_label;
        private System.Windows.Forms.FlowLayoutPanel snr_flowLayoutPanel;
        private System.Windows.Forms.Label antenna_symbol_label;
        private System.Windows.Forms.Panel snr_1_panel;
        private System.Windows.Forms.Panel snr_2_panel;
        private System.Windows.Forms.Panel snr_3_panel;
        private System.Windows.Forms.Panel snr_4_panel;
        private System.Windows.Forms.Panel snr_5_panel;
        private System.Windows.Forms.Timer stations_butons_timer;
        private System.Windows.Forms.FlowLayoutPanel station_buttons_flowLayoutPanel;
        private System.Windows.Forms.Button station_1_button;
        private System.Windows.Forms.Button station_2_button;
        private System.Windows.Forms.Button station_3_button;
        private System.Windows.Forms.Button station_4_button;
        private System.Windows.Forms.Button station_5_button;
        private System.Windows.Forms.Button station_6_button;
        private System.Windows.Forms.Button station_7_button;
        private System.Windows.Forms.Button station_8_button;
        private System.Windows.Forms.Button station_9_button;
        private System.Windows.Forms.Button station_10_button;
        private System.Windows.Forms.FlowLayoutPanel radio_controls_flowLayoutPanel;
        private System.Windows.Forms.TextBox stereo_textBox;
        private System.Windows.Forms.NotifyIcon radio_notifyIcon;
        private System.Windows.Forms.ContextMenuStrip tray_contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem exit_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem show_hide_ToolStripMenuItem;
        private System.Windows.Forms.TextBox stereo_pilot_textBox;
        private System.Windows.Forms.TextBox radiotext_textBox;
        private System.Windows.Forms.TextBox program_service_textBox;
        private System.Windows.Forms.Label program_service_label;
        private System.Windows.Forms.Label radiotext_label;
        private System.Windows.Forms.Timer check_radio_timer;
        private System.Windows.Forms.Button seek_down_button;
        private System.Windows.Forms.Button seek_up_button;
        private System.Windows.Forms.Label snr_label;
        private System.Windows.Forms.TextBox snr_textBox;
        private System.Windows.Forms.Label rssi_label;
        private System.Windows.Forms.TextBox RSSI_textBox;
        private System.Windows.Forms.MaskedTextBox freq_maskedTextBox;
        private System.Windows.Forms.Timer radio_data_timer;
        private System.Windows.Forms.Label blend_label;
        private System.Windows.Forms.Label stereo_pilot_label;
        private System.Windows.Forms.NumericUpDown volume_numericUpDown;
        private System.Windows.Forms.Button tune_down_button;
        private System.Windows.Forms.Button tune_up_button;

    }
}
