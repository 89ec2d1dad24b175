namespace GUITool
{
	partial class MainForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            TIME.Visualisation.Canvas canvas1 = new TIME.Visualisation.Canvas();
            TIME.Visualisation.Decorators.AxisStyle axisStyle1 = new TIME.Visualisation.Decorators.AxisStyle();
            TIME.Visualisation.Decorators.AxisTickers.FixedTicks fixedTicks1 = new TIME.Visualisation.Decorators.AxisTickers.FixedTicks();
            TIME.Visualisation.Decorators.AxisTransforms.NoTransform noTransform1 = new TIME.Visualisation.Decorators.AxisTransforms.NoTransform();
            TIME.Visualisation.Decorators.AxisStyle axisStyle2 = new TIME.Visualisation.Decorators.AxisStyle();
            TIME.Visualisation.Decorators.AxisTickers.FixedTicks fixedTicks2 = new TIME.Visualisation.Decorators.AxisTickers.FixedTicks();
            TIME.Visualisation.Decorators.AxisTransforms.NoTransform noTransform2 = new TIME.Visualisation.Decorators.AxisTransforms.NoTransform();
            TIME.Visualisation.Decorators.Axis axis1 = new TIME.Visualisation.Decorators.Axis(canvas1);
            TIME.Visualisation.ViewContainer viewContainer1 = new TIME.Visualisation.ViewContainer();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.btnImport = new System.Windows.Forms.Button();
            this.listBoxInput = new System.Windows.Forms.ListBox();
            this.profileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewControl1 = new TIME.Winforms.ViewControl();
            this.label1 = new System.Windows.Forms.Label();
            this.cbLambda = new System.Windows.Forms.ComboBox();
            this.layerLegendControl051 = new TIME.Winforms.LayerLegendControl05();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnOpenFile = new System.Windows.Forms.Button();
            this.tbFilename = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.viewControlPanTool1 = new TIME.Winforms.ViewControlPanTool();
            this.viewControlZoomTool1 = new TIME.Winforms.ViewControlZoomTool();
            this.btnExport = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageChart = new System.Windows.Forms.TabPage();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnExportSinglesFile = new System.Windows.Forms.Button();
            this.tbExportSinglesFile = new System.Windows.Forms.TextBox();
            this.btnExportCmsFile = new System.Windows.Forms.Button();
            this.tbExportCmsFile = new System.Windows.Forms.TextBox();
            this.btnExportDepthFile = new System.Windows.Forms.Button();
            this.tbExportDepthFile = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbSingles = new System.Windows.Forms.CheckBox();
            this.cb1cm = new System.Windows.Forms.CheckBox();
            this.cbResample = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelAddDepth = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.tbAddDepth = new System.Windows.Forms.TextBox();
            this.listBoxDepths = new System.Windows.Forms.ListBox();
            this.rbCustom = new System.Windows.Forms.RadioButton();
            this.rbStandard = new System.Windows.Forms.RadioButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.lblCustomDepthError = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.profileBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageChart.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(45, 63);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // listBoxInput
            // 
            this.listBoxInput.DataSource = this.profileBindingSource;
            this.listBoxInput.DisplayMember = "ID";
            this.listBoxInput.FormattingEnabled = true;
            this.listBoxInput.Location = new System.Drawing.Point(12, 100);
            this.listBoxInput.Name = "listBoxInput";
            this.listBoxInput.Size = new System.Drawing.Size(145, 264);
            this.listBoxInput.TabIndex = 3;
            this.listBoxInput.ValueMember = "ID";
            this.listBoxInput.SelectedIndexChanged += new System.EventHandler(this.listBoxInput_SelectedIndexChanged);
            // 
            // profileBindingSource
            // 
            this.profileBindingSource.DataSource = typeof(ProfileSplineLib.Profile);
            // 
            // viewControl1
            // 
            this.viewControl1.AllowEditing = true;
            this.viewControl1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.viewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewControl1.DragSource = false;
            this.viewControl1.EnableFullScreenOption = false;
            this.viewControl1.Location = new System.Drawing.Point(3, 3);
            this.viewControl1.Name = "viewControl1";
            this.viewControl1.PanImageLocked = false;
            this.viewControl1.PanOffset = new System.Drawing.Point(0, 0);
            this.viewControl1.ShowSave = false;
            this.viewControl1.Size = new System.Drawing.Size(614, 397);
            this.viewControl1.TabIndex = 5;
            this.viewControl1.Text = "viewControl1";
            canvas1.silence = false;
            canvas1.subjectState = TIME.Core.SubjectState.Clean;
            axisStyle1.DecimalPlaces = 3;
            axisStyle1.silence = false;
            axisStyle1.subjectState = TIME.Core.SubjectState.Clean;
            fixedTicks1.silence = false;
            fixedTicks1.subjectState = TIME.Core.SubjectState.Clean;
            fixedTicks1.TickCount = 5;
            axisStyle1.Ticker = fixedTicks1;
            noTransform1.silence = false;
            noTransform1.subjectState = TIME.Core.SubjectState.Clean;
            axisStyle1.Transform = noTransform1;
            canvas1.XAxisStyle = axisStyle1;
            axisStyle2.DecimalPlaces = 3;
            axisStyle2.silence = false;
            axisStyle2.subjectState = TIME.Core.SubjectState.Clean;
            fixedTicks2.silence = false;
            fixedTicks2.subjectState = TIME.Core.SubjectState.Clean;
            fixedTicks2.TickCount = 5;
            axisStyle2.Ticker = fixedTicks2;
            noTransform2.silence = false;
            noTransform2.subjectState = TIME.Core.SubjectState.Clean;
            axisStyle2.Transform = noTransform2;
            canvas1.YAxisStyle = axisStyle2;
            axis1.Backwall.BeginColor = System.Drawing.Color.PaleGoldenrod;
            axis1.Backwall.EndColor = System.Drawing.Color.WhiteSmoke;
            axis1.Backwall.Fill = false;
            axis1.Backwall.GradientAngle = 270F;
            axis1.Backwall.silence = false;
            axis1.Backwall.subjectState = TIME.Core.SubjectState.Clean;
            axis1.BorderColor = System.Drawing.Color.Black;
            axis1.DrawBorder = true;
            axis1.DrawGraticuleX = false;
            axis1.DrawGraticuleY = false;
            axis1.Font = new System.Drawing.Font("Times New Roman", 7F);
            axis1.GraticuleColor = System.Drawing.Color.Black;
            axis1.GraticuleDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            axis1.Precision = null;
            axis1.ShowXTicks = false;
            axis1.ShowYTicks = false;
            axis1.silence = false;
            axis1.subjectState = TIME.Core.SubjectState.Clean;
            axis1.TickColor = System.Drawing.Color.Black;
            axis1.TickTextColor = System.Drawing.Color.Black;
            axis1.View = canvas1;
            this.viewControl1.View = axis1;
            viewContainer1.silence = false;
            viewContainer1.subjectState = TIME.Core.SubjectState.Clean;
            viewContainer1.View = axis1;
            this.viewControl1.ViewContainer = viewContainer1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(525, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Lambda";
            // 
            // cbLambda
            // 
            this.cbLambda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLambda.FormattingEnabled = true;
            this.cbLambda.Items.AddRange(new object[] {
            "10",
            "1",
            "0.1",
            "0.01",
            "0.001",
            "0.0001",
            "0.00001"});
            this.cbLambda.Location = new System.Drawing.Point(576, 65);
            this.cbLambda.Name = "cbLambda";
            this.cbLambda.Size = new System.Drawing.Size(96, 21);
            this.cbLambda.TabIndex = 7;
            this.cbLambda.SelectedIndexChanged += new System.EventHandler(this.cbLambda_SelectedIndexChanged);
            // 
            // layerLegendControl051
            // 
            this.layerLegendControl051.AddButtonEnabled = false;
            this.layerLegendControl051.AddButtonIcon = ((System.Drawing.Image)(resources.GetObject("layerLegendControl051.AddButtonIcon")));
            this.layerLegendControl051.DeleteButtonIcon = ((System.Drawing.Image)(resources.GetObject("layerLegendControl051.DeleteButtonIcon")));
            this.layerLegendControl051.DownButtonIcon = ((System.Drawing.Image)(resources.GetObject("layerLegendControl051.DownButtonIcon")));
            this.layerLegendControl051.Location = new System.Drawing.Point(12, 370);
            this.layerLegendControl051.Name = "layerLegendControl051";
            this.layerLegendControl051.SelectedItem = null;
            this.layerLegendControl051.Size = new System.Drawing.Size(145, 138);
            this.layerLegendControl051.TabIndex = 10;
            this.layerLegendControl051.ToolStripText = "Layer Manager";
            this.layerLegendControl051.UpButtonIcon = ((System.Drawing.Image)(resources.GetObject("layerLegendControl051.UpButtonIcon")));
            this.layerLegendControl051.ViewControl = this.viewControl1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnOpenFile);
            this.groupBox1.Controls.Add(this.tbFilename);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(779, 40);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Input";
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Location = new System.Drawing.Point(747, 12);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(26, 23);
            this.btnOpenFile.TabIndex = 1;
            this.btnOpenFile.Text = "...";
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // tbFilename
            // 
            this.tbFilename.Location = new System.Drawing.Point(9, 14);
            this.tbFilename.Name = "tbFilename";
            this.tbFilename.Size = new System.Drawing.Size(732, 20);
            this.tbFilename.TabIndex = 0;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // viewControlPanTool1
            // 
            this.viewControlPanTool1.activeButton = System.Windows.Forms.MouseButtons.Left;
            this.viewControlPanTool1.control = this.viewControl1;
            this.viewControlPanTool1.enabled = true;
            this.viewControlPanTool1.Image = ((System.Drawing.Image)(resources.GetObject("viewControlPanTool1.Image")));
            this.viewControlPanTool1.menuName = "Pan";
            this.viewControlPanTool1.showInMenu = true;
            // 
            // viewControlZoomTool1
            // 
            this.viewControlZoomTool1.activeButton = System.Windows.Forms.MouseButtons.Left;
            this.viewControlZoomTool1.control = this.viewControl1;
            this.viewControlZoomTool1.enabled = false;
            this.viewControlZoomTool1.Image = ((System.Drawing.Image)(resources.GetObject("viewControlZoomTool1.Image")));
            this.viewControlZoomTool1.menuName = "Zoom";
            this.viewControlZoomTool1.showInMenu = true;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(320, 250);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 12;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageChart);
            this.tabControl1.Controls.Add(this.tabPageSettings);
            this.tabControl1.Location = new System.Drawing.Point(163, 79);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(628, 429);
            this.tabControl1.TabIndex = 13;
            // 
            // tabPageChart
            // 
            this.tabPageChart.Controls.Add(this.viewControl1);
            this.tabPageChart.Location = new System.Drawing.Point(4, 22);
            this.tabPageChart.Name = "tabPageChart";
            this.tabPageChart.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageChart.Size = new System.Drawing.Size(620, 403);
            this.tabPageChart.TabIndex = 0;
            this.tabPageChart.Text = "Chart";
            this.tabPageChart.UseVisualStyleBackColor = true;
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.groupBox3);
            this.tabPageSettings.Controls.Add(this.groupBox2);
            this.tabPageSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSettings.Size = new System.Drawing.Size(620, 403);
            this.tabPageSettings.TabIndex = 1;
            this.tabPageSettings.Text = "Settings";
            this.tabPageSettings.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnExport);
            this.groupBox3.Controls.Add(this.btnExportSinglesFile);
            this.groupBox3.Controls.Add(this.tbExportSinglesFile);
            this.groupBox3.Controls.Add(this.btnExportCmsFile);
            this.groupBox3.Controls.Add(this.tbExportCmsFile);
            this.groupBox3.Controls.Add(this.btnExportDepthFile);
            this.groupBox3.Controls.Add(this.tbExportDepthFile);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.cbSingles);
            this.groupBox3.Controls.Add(this.cb1cm);
            this.groupBox3.Controls.Add(this.cbResample);
            this.groupBox3.Location = new System.Drawing.Point(203, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(411, 295);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Export";
            // 
            // btnExportSinglesFile
            // 
            this.btnExportSinglesFile.Location = new System.Drawing.Point(369, 202);
            this.btnExportSinglesFile.Name = "btnExportSinglesFile";
            this.btnExportSinglesFile.Size = new System.Drawing.Size(26, 23);
            this.btnExportSinglesFile.TabIndex = 9;
            this.btnExportSinglesFile.Text = "...";
            this.btnExportSinglesFile.UseVisualStyleBackColor = true;
            this.btnExportSinglesFile.Click += new System.EventHandler(this.btnExportSinglesFile_Click);
            // 
            // tbExportSinglesFile
            // 
            this.tbExportSinglesFile.Location = new System.Drawing.Point(40, 204);
            this.tbExportSinglesFile.Name = "tbExportSinglesFile";
            this.tbExportSinglesFile.Size = new System.Drawing.Size(323, 20);
            this.tbExportSinglesFile.TabIndex = 8;
            // 
            // btnExportCmsFile
            // 
            this.btnExportCmsFile.Location = new System.Drawing.Point(369, 144);
            this.btnExportCmsFile.Name = "btnExportCmsFile";
            this.btnExportCmsFile.Size = new System.Drawing.Size(26, 23);
            this.btnExportCmsFile.TabIndex = 7;
            this.btnExportCmsFile.Text = "...";
            this.btnExportCmsFile.UseVisualStyleBackColor = true;
            this.btnExportCmsFile.Click += new System.EventHandler(this.btnExportCmsFile_Click);
            // 
            // tbExportCmsFile
            // 
            this.tbExportCmsFile.Location = new System.Drawing.Point(40, 146);
            this.tbExportCmsFile.Name = "tbExportCmsFile";
            this.tbExportCmsFile.Size = new System.Drawing.Size(323, 20);
            this.tbExportCmsFile.TabIndex = 6;
            // 
            // btnExportDepthFile
            // 
            this.btnExportDepthFile.Location = new System.Drawing.Point(369, 91);
            this.btnExportDepthFile.Name = "btnExportDepthFile";
            this.btnExportDepthFile.Size = new System.Drawing.Size(26, 23);
            this.btnExportDepthFile.TabIndex = 5;
            this.btnExportDepthFile.Text = "...";
            this.btnExportDepthFile.UseVisualStyleBackColor = true;
            this.btnExportDepthFile.Click += new System.EventHandler(this.btnExportDepthFile_Click);
            // 
            // tbExportDepthFile
            // 
            this.tbExportDepthFile.Location = new System.Drawing.Point(40, 93);
            this.tbExportDepthFile.Name = "tbExportDepthFile";
            this.tbExportDepthFile.Size = new System.Drawing.Size(323, 20);
            this.tbExportDepthFile.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(357, 43);
            this.label2.TabIndex = 3;
            this.label2.Text = "This allows the user to export the resampled depth intervals from the given inputs" +
    " . The current lambda and selected depth intervals (std or custom) are used in " +
    "the export.";
            // 
            // cbSingles
            // 
            this.cbSingles.AutoSize = true;
            this.cbSingles.Location = new System.Drawing.Point(21, 181);
            this.cbSingles.Name = "cbSingles";
            this.cbSingles.Size = new System.Drawing.Size(95, 17);
            this.cbSingles.TabIndex = 2;
            this.cbSingles.Text = "Singles Report";
            this.cbSingles.UseVisualStyleBackColor = true;
            // 
            // cb1cm
            // 
            this.cb1cm.AutoSize = true;
            this.cb1cm.Location = new System.Drawing.Point(21, 123);
            this.cb1cm.Name = "cb1cm";
            this.cb1cm.Size = new System.Drawing.Size(89, 17);
            this.cb1cm.TabIndex = 1;
            this.cb1cm.Text = "1cm Intervals";
            this.cb1cm.UseVisualStyleBackColor = true;
            // 
            // cbResample
            // 
            this.cbResample.AutoSize = true;
            this.cbResample.Checked = true;
            this.cbResample.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbResample.Location = new System.Drawing.Point(21, 70);
            this.cbResample.Name = "cbResample";
            this.cbResample.Size = new System.Drawing.Size(154, 17);
            this.cbResample.TabIndex = 0;
            this.cbResample.Text = "Resampled Depth Intervals";
            this.cbResample.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblCustomDepthError);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.labelAddDepth);
            this.groupBox2.Controls.Add(this.linkLabel1);
            this.groupBox2.Controls.Add(this.tbAddDepth);
            this.groupBox2.Controls.Add(this.listBoxDepths);
            this.groupBox2.Controls.Add(this.rbCustom);
            this.groupBox2.Controls.Add(this.rbStandard);
            this.groupBox2.Location = new System.Drawing.Point(20, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(170, 364);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Depth Intervals";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label4.Location = new System.Drawing.Point(11, 252);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(145, 91);
            this.label4.TabIndex = 7;
            this.label4.Text = "Example:\r\n  0\r\n  5\r\n  10\r\n  30\r\nGenerate value averages for \r\n0-5, 5-10, 10-3" +
    "0cm intervals\r\n";
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label3.Location = new System.Drawing.Point(33, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(131, 33);
            this.label3.TabIndex = 6;
            this.label3.Text = "(0-5, 5-15, 15-30, 30-60, 60-100, 100-200cm)";
            // 
            // labelAddDepth
            // 
            this.labelAddDepth.AutoSize = true;
            this.labelAddDepth.Location = new System.Drawing.Point(50, 220);
            this.labelAddDepth.Name = "labelAddDepth";
            this.labelAddDepth.Size = new System.Drawing.Size(26, 13);
            this.labelAddDepth.TabIndex = 5;
            this.labelAddDepth.Text = "Add";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(119, 240);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(31, 13);
            this.linkLabel1.TabIndex = 4;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Clear";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // tbAddDepth
            // 
            this.tbAddDepth.Location = new System.Drawing.Point(82, 217);
            this.tbAddDepth.Name = "tbAddDepth";
            this.tbAddDepth.Size = new System.Drawing.Size(68, 20);
            this.tbAddDepth.TabIndex = 3;
            this.tbAddDepth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAddDepth_KeyPress);
            // 
            // listBoxDepths
            // 
            this.listBoxDepths.FormattingEnabled = true;
            this.listBoxDepths.Location = new System.Drawing.Point(33, 103);
            this.listBoxDepths.Name = "listBoxDepths";
            this.listBoxDepths.Size = new System.Drawing.Size(117, 108);
            this.listBoxDepths.TabIndex = 2;
            // 
            // rbCustom
            // 
            this.rbCustom.AutoSize = true;
            this.rbCustom.Location = new System.Drawing.Point(14, 80);
            this.rbCustom.Name = "rbCustom";
            this.rbCustom.Size = new System.Drawing.Size(69, 17);
            this.rbCustom.TabIndex = 1;
            this.rbCustom.Text = "Custom...";
            this.rbCustom.UseVisualStyleBackColor = true;
            this.rbCustom.CheckedChanged += new System.EventHandler(this.rbCustom_CheckedChanged);
            // 
            // rbStandard
            // 
            this.rbStandard.AutoSize = true;
            this.rbStandard.Checked = true;
            this.rbStandard.Location = new System.Drawing.Point(14, 24);
            this.rbStandard.Name = "rbStandard";
            this.rbStandard.Size = new System.Drawing.Size(105, 17);
            this.rbStandard.TabIndex = 0;
            this.rbStandard.TabStop = true;
            this.rbStandard.Text = "Standard Depths";
            this.rbStandard.UseVisualStyleBackColor = true;
            this.rbStandard.CheckedChanged += new System.EventHandler(this.rbStandard_CheckedChanged);
            // 
            // lblCustomDepthError
            // 
            this.lblCustomDepthError.AutoSize = true;
            this.lblCustomDepthError.ForeColor = System.Drawing.Color.Red;
            this.lblCustomDepthError.Location = new System.Drawing.Point(83, 82);
            this.lblCustomDepthError.Name = "lblCustomDepthError";
            this.lblCustomDepthError.Size = new System.Drawing.Size(73, 13);
            this.lblCustomDepthError.TabIndex = 8;
            this.lblCustomDepthError.Text = "(Min 2 values)";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 520);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.layerLegendControl051);
            this.Controls.Add(this.cbLambda);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBoxInput);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "Soil Profile Generator";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.profileBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageChart.ResumeLayout(false);
            this.tabPageSettings.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btnImport;
		private System.Windows.Forms.ListBox listBoxInput;
		private TIME.Winforms.ViewControl viewControl1;
		private System.Windows.Forms.BindingSource profileBindingSource;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbLambda;
		private TIME.Winforms.LayerLegendControl05 layerLegendControl051;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnOpenFile;
		private System.Windows.Forms.TextBox tbFilename;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private TIME.Winforms.ViewControlPanTool viewControlPanTool1;
		private TIME.Winforms.ViewControlZoomTool viewControlZoomTool1;
		private System.Windows.Forms.Button btnExport;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPageChart;
		private System.Windows.Forms.TabPage tabPageSettings;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton rbStandard;
		private System.Windows.Forms.RadioButton rbCustom;
		private System.Windows.Forms.ListBox listBoxDepths;
		private System.Windows.Forms.TextBox tbAddDepth;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Label labelAddDepth;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.CheckBox cbResample;
		private System.Windows.Forms.CheckBox cbSingles;
		private System.Windows.Forms.CheckBox cb1cm;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnExportSinglesFile;
		private System.Windows.Forms.TextBox tbExportSinglesFile;
		private System.Windows.Forms.Button btnExportCmsFile;
		private System.Windows.Forms.TextBox tbExportCmsFile;
		private System.Windows.Forms.Button btnExportDepthFile;
		private System.Windows.Forms.TextBox tbExportDepthFile;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblCustomDepthError;



	}
}
