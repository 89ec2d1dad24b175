using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using TIME.Visualisation;
using TIME.DataTypes;
using TIME.Visualisation.Decorators;
using TIME.Core;
using System.Drawing.Drawing2D;
using ProfileSplineLib;
using TIME.Visualisation.Layers;
using System.IO;

namespace GUITool {
	public partial class MainForm : Form {
		private List<int> customDepthIntervals = new List<int>();

		private GraphLayer cmsLayer;
		private GraphLayer cmsLayerLowUncertainty;
		private GraphLayer cmsLayerHighUncertainty;
		private VariableWidthBarsLayer originalDepthsLayer;
		private VariableWidthBarsLayer reprojectedDepthsLayer;
		private IEnumerable<Profile> rawProfiles;

		private double s2 = Program.DEFAULT_S2;

		public MainForm() {
			File.Create(Path.Combine(Application.StartupPath, "TestVCEditor.txt")).Dispose();
			InitializeComponent();

			this.Text = this.Text + string.Format(" v{0}.{1}", this.GetType().Assembly.GetName().Version.Major, this.GetType().Assembly.GetName().Version.Minor);

			LoadSettings();
			SetupViewControl();
			

			
			cbLambda.SelectedIndex = 2;

			//wire up custom list options..
			listBoxDepths.DataSource = this.customDepthIntervals;
			UpdateCustomParts();
		}

		private void LoadSettings() {
			Properties.Settings.Default.Reload();

			tbFilename.Text = Properties.Settings.Default.InputFile;

			string custom = Properties.Settings.Default.CustomDepths;
			if (custom != "") {
				string[] parts = custom.Split(',');

				this.customDepthIntervals.Clear();

				foreach (string item in parts) {
					int i = int.Parse(item);
					this.customDepthIntervals.Add(i);
				}
			}

			
			rbCustom.Checked = Properties.Settings.Default.CustomDepthsSelected;

			tbExportCmsFile.Text = Properties.Settings.Default.ExportCmsFile;
			tbExportDepthFile.Text = Properties.Settings.Default.ExportDepthsFile;
			tbExportSinglesFile.Text = Properties.Settings.Default.ExportSinglesFile;
		}

		private void btnImport_Click(object sender, EventArgs e) {
			string filename = tbFilename.Text;
			if (File.Exists(filename)) {
				populateProfiles(filename);
				ShowProfileDetails();
			}
			else
				MessageBox.Show("Specified file can't be found.");
		}

		private void populateProfiles(string filename) {
			rawProfiles = UtilityFunctions.ProfilesFromFile(filename);
			var rawProfilesFiltered = rawProfiles.Where(p => p.DepthLayers.Count > 1).ToList();

			profileBindingSource.DataSource = rawProfilesFiltered;
		}

		private void listBoxInput_SelectedIndexChanged(object sender, EventArgs e) {
			ShowProfileDetails();
		}

		private void ShowProfileDetails() {
			Profile p = listBoxInput.SelectedItem as Profile;
			if (p == null)
				return;

			double lambda = double.Parse((string)cbLambda.SelectedItem, CultureInfo.InvariantCulture);
			double[] pyc = p.GetPycqgen(lambda, s2);
			SetupDepthLayerGraph(p.DepthLayers, "Original depths", Color.LightSteelBlue, true, ref originalDepthsLayer);
			SetupDepthLayerGraph(p.ResampleDepthLayers(pyc, GetCurrentDepthLayers()), "Resampled depths", Color.FromArgb(128, Color.SeaGreen), true, ref reprojectedDepthsLayer);
			AddDepthLayerLine(pyc, "1cm values", ref cmsLayer);

			//uncertainty band: the 1cm values -/+ the square root of the fit's TMSE
			double quadResult;
			Profile.GetPycquad(p.DepthLayers, lambda, s2, out quadResult);
			double error = Math.Sqrt(Math.Max(0, quadResult));
			AddDepthLayerLine(pyc.Select(v => v - error).ToArray(), "Low uncertainty", ref cmsLayerLowUncertainty);
			AddDepthLayerLine(pyc.Select(v => v + error).ToArray(), "High uncertainty", ref cmsLayerHighUncertainty);

			viewControl1.Redraw();
		}

		private IEnumerable<DepthLayer> GetCurrentDepthLayers() {
			if (rbCustom.Checked)
				return DepthLayer.CreateDepthLayers(this.customDepthIntervals.ToArray<int>());
			else
				return DepthLayer.StdDepthLayers();

		}

		private void SetupDepthLayerGraph(IEnumerable<DepthLayer> list, string name, Color c, bool visible, ref VariableWidthBarsLayer layer) {
			List<double> values = new List<double>();
			List<string> labels = new List<string>();
			List<double> upper = new List<double>();
			List<double> lower = new List<double>();

			foreach (DepthLayer dl in list) {
				values.Add(dl.Value);
				upper.Add(dl.UpperBound);
				lower.Add(dl.LowerBound);


				labels.Add(string.Format("{0}-{1}", dl.UpperBound, dl.LowerBound));
			}

			if (layer == null) {
				layer = new VariableWidthBarsLayer(values.ToArray(), upper.ToArray(), lower.ToArray(), labels.ToArray());

				layer.barsColor = c;
				layer.Name = name;
				layer.visible = visible;

				viewControl1.AddLayer(layer);
			}
			else {
				layer.SetValues(values.ToArray(), upper.ToArray(), lower.ToArray(), labels.ToArray());
			}

		}

		private void AddDepthLayerLine(double[] p, string name, ref GraphLayer layer) {
			List<double> valuesX = new List<double>();
			List<double> valuesY = new List<double>();

			for (int i = 0; i < p.Length; i++) {
				valuesX.Add(p[i]);
				valuesY.Add(i + 0.5);
			}

			if (layer == null) {
				layer = new GraphLayer(valuesX.ToArray(), valuesY.ToArray(), Color.Red);
				layer.Name = name;
				layer.PenWidth = 3;
				layer.showPoints = false;
				viewControl1.AddLayer(layer);
			}
			else {
				layer.xAxis = new ArrayedData(valuesX.ToArray());
				layer.yAxis = new ArrayedData(valuesY.ToArray());
			}
		}

		#region viewControl stuff
		protected void SetupViewControl() {

			// Set up some default Axis style stuff
			Axis a = viewControl1.ViewContainer.View as Axis;

			a.Backwall.Fill = true;
			a.Backwall.BeginColor = Color.PaleGoldenrod;
			a.Backwall.EndColor = Color.White;


			a.ShowXTicks = true;
			a.ShowYTicks = true;

			AxisLabel label = new AxisLabel(viewControl1.ViewContainer.View);
			label.Text = "Depth (cm)";
			label.Position = Position.Left;


			a.YAxisStyle.DecimalPlaces = 0;
			a.YAxisStyle.Ticker = new TIME.Visualisation.Decorators.AxisTickers.FixedTicks(11);
            

			AxisLabel label2 = new AxisLabel(label);
			label2.Text = "Value";
			label2.Position = Position.Bottom;

			viewControl1.Canvas.XAxisStyle.DecimalPlaces = 2;
			viewControl1.ViewContainer.View = label2;

			viewControl1.Canvas.DefaultExtents += new DefaultExtentsHandler(Canvas_DefaultExtents);

			viewControl1.Redraw();
		}

		void Canvas_DefaultExtents(object sender, DefineExtentsArgs args) {
			args.West = 0;
			args.East = args.East * 2;
			args.North = 0;
			args.South = 200;
		}
		#endregion

		private void cbLambda_SelectedIndexChanged(object sender, EventArgs e) {
			ShowProfileDetails();
		}

		private void btnOpenFile_Click(object sender, EventArgs e) {
			openFileDialog1.FileName = tbFilename.Text;
			if (openFileDialog1.ShowDialog() == DialogResult.OK) {
				tbFilename.Text = openFileDialog1.FileName;

				Properties.Settings.Default.InputFile = tbFilename.Text;
				Properties.Settings.Default.Save();
			}
		}

		private void rbStandard_CheckedChanged(object sender, EventArgs e) {
			
		}

		private void rbCustom_CheckedChanged(object sender, EventArgs e) {
			UpdateCustomParts();
			ShowProfileDetails();
		}

		private void UpdateCustomParts() {
			//if Custom is checked, enable custom list controls 
			listBoxDepths.Enabled = rbCustom.Checked;
			tbAddDepth.Enabled = rbCustom.Checked;
			linkLabel1.Enabled = rbCustom.Checked;
			labelAddDepth.Enabled = rbCustom.Checked;
			lblCustomDepthError.Enabled = rbCustom.Checked;

			UpdateCustomDepthError();
			
		}

		private void tbAddDepth_KeyPress(object sender, KeyPressEventArgs e) {
			//ignore anything except carriage returns
			if (e.KeyChar == '\r') {
				int value;

				if (int.TryParse(tbAddDepth.Text, out value)) {
					//make sure this value isn't already in the list
					if (customDepthIntervals.Contains(value))
						MessageBox.Show(this, "Duplicate value are not allowed", "Error");
					else {
						customDepthIntervals.Add(value);
						customDepthIntervals.Sort();

						tbAddDepth.Text = "";

						//need to manually reset the binding list each time a new item is added, otherwise it just stays blank.
						listBoxDepths.DataSource = null;
						listBoxDepths.DataSource = this.customDepthIntervals;

						//save this value for use next time..
						SaveCustomDepthIntervals();

						ShowProfileDetails();
					}
				}
				else
					MessageBox.Show(this, "Value is not a valid number.", "Error");

				e.Handled = true;

				UpdateCustomDepthError();
			}
		}

		private void UpdateCustomDepthError() {
			if (this.customDepthIntervals.Count < 2)
				lblCustomDepthError.Visible = true;
			else
				lblCustomDepthError.Visible = false;
		}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			//a new list: rebinding the emptied one keeps its old selected position, which throws under Mono
			this.customDepthIntervals = new List<int>();

			listBoxDepths.DataSource = null;
			listBoxDepths.DataSource = this.customDepthIntervals;

			SaveCustomDepthIntervals();

			UpdateCustomDepthError();
			ShowProfileDetails();
		}

		private void SaveCustomDepthIntervals() {
			string s = "";
			foreach (int i in this.customDepthIntervals) {
				s = s + i.ToString() + ",";
			}
			s = s.TrimEnd(',');

			Properties.Settings.Default.CustomDepths = s;
			Properties.Settings.Default.Save();
		}

		private void MainForm_FormClosed(object sender, FormClosedEventArgs e) {
			Properties.Settings.Default.CustomDepthsSelected = rbCustom.Checked;
			Properties.Settings.Default.Save();
		}

		private void btnExport_Click(object sender, EventArgs e) {
			if (rawProfiles != null) {
				
				if (!cbResample.Checked && !cb1cm.Checked && !cbSingles.Checked) {
					MessageBox.Show("No outputs are selected.", "Error");
					return;
				}

				ExportHelper worker = new ExportHelper();

				if (cbResample.Checked) {
					if (!string.IsNullOrEmpty(tbExportDepthFile.Text))
						worker.ExportDepthsFilename = tbExportDepthFile.Text;
					else {
						MessageBox.Show("You must specify a valid Export Depths filename.", "Error");
						return;
					}
				}

				if (cb1cm.Checked) {
					if (!string.IsNullOrEmpty(tbExportCmsFile.Text))
						worker.ExportIntervalsFilename = tbExportCmsFile.Text;
					else {
						MessageBox.Show("You must specify a valid Export Intervals filename.", "Error");
						return;
					}
				}

				if (cbSingles.Checked) {
					if (!string.IsNullOrEmpty(tbExportSinglesFile.Text))
						worker.ExportSingleFilename = tbExportSinglesFile.Text;
					else {
						MessageBox.Show("You must specify a valid Export Singles filename.", "Error");
						return;
					}
				}

				worker.S2 = s2;
				worker.Lambda = double.Parse( (string)cbLambda.SelectedItem, CultureInfo.InvariantCulture);
				worker.DepthLayers = GetCurrentDepthLayers();

				if (worker.DepthLayers.Count() == 0) {
					MessageBox.Show("You must specify valid custom ranges before proceeding.", "Error");
					return;
				}

				try {
					worker.Export(rawProfiles);
					MessageBox.Show("Export completed successfully", "Success");
				}
				catch (Exception ex) {
					MessageBox.Show(ex.Message, "Error");
				}


			}
			else
				MessageBox.Show("You must import values before you are able to export them.", "Warning");
		}

		private void btnExportSinglesFile_Click(object sender, EventArgs e) {
			if (GetFileDialog(tbExportSinglesFile)) {
				Properties.Settings.Default.ExportSinglesFile = tbExportSinglesFile.Text;
				Properties.Settings.Default.Save();
			}
		}

		private void btnExportCmsFile_Click(object sender, EventArgs e) {
			if (GetFileDialog(tbExportCmsFile)) {
				Properties.Settings.Default.ExportCmsFile = tbExportCmsFile.Text;
				Properties.Settings.Default.Save();
			}
		}

		private void btnExportDepthFile_Click(object sender, EventArgs e) {
			if (GetFileDialog(tbExportDepthFile)) {
				Properties.Settings.Default.ExportDepthsFile = tbExportDepthFile.Text;
				Properties.Settings.Default.Save();
			}
		}

		private bool GetFileDialog(TextBox reciever) {
			saveFileDialog1.FileName = reciever.Text;

			if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
				reciever.Text = saveFileDialog1.FileName;
				return true;
			}

			return false;
		}
	}
}
