/*
 * Lets the user pick an application binary and a user-interface file, reads a major/minor version
 * pair from a fixed offset in each, and writes them to the attached device. Dropping or browsing a
 * file goes through handleNewAppSw or handleNewExtmem, which store the path and versions and then
 * call updateAppSwState or updateExtmemState. Those calls end in updateGlobalState, which enables
 * Write only when the loaded majors agree with each other and with the device's current versions.
 * Check and Write fill the current-version fields from the device. Write then re-validates,
 * optionally syncs the clock, starts the bootloader once, and programs the application before the
 * interface, while the shared busy form shows progress.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using TREX_2G_Programmer.Core;
using TREX_2G_Programmer.IO;

namespace TREX_2G_Programmer {
	public partial class UpgradeForm : Form {
		
		/// <summary>
		/// Offset in the application binary of three consecutive bytes: major, minor, then product
		/// type.
		/// </summary>
		static int RO_VERSION_ADDR = 0x1000;
        static int PARAMS_PRODUCT_ADDR = (int)Constants.PARAM_PRODUCT_NUMBER;
		static int PARAMS_VERSION_ADDR = (int)Constants.PARAM_PROG_COMPATIBILITY_VERSION;
		/// <summary>
		/// Used both as the offset inside an interface file and as the offset from
		/// EXTFLASH_BASEADDR on the device, so the file and the device are read at the same
		/// relative place.
		/// </summary>
		static int EXTMEM_VERSION_ADDR = (int)Constants.EXTFLASH_VERSION;
		
		/// <summary>
		/// Maps product codes to display names for the error messages in handleNewAppSw and
		/// checkProductType.
		/// </summary>
		Dictionary<uint, string> product_names;

		/// <summary>
		/// An empty string means nothing is loaded; every state check tests Length, so these must
		/// stay non-null.
		/// </summary>
		string appswPath, extmemPath;
		byte appswMajor, appswMinor;
		byte extmemMajor, extmemMinor;
		/// <summary>
		/// Null means the device version is unknown (never read, or reset), and updateGlobalState
		/// then skips the cross-check against it.
		/// </summary>
		byte? currAppswMajor, currAppswMinor;
		byte? currExtmemMajor, currExtmemMinor;
		
		/// <summary>
		/// Zero means no application is loaded; checkProductType skips the device comparison in
		/// that case.
		/// </summary>
		byte appswProductType;
		/// <summary>
		/// Set true by the update*State methods whenever a path is present and cleared by the
		/// remove handlers; updateGlobalState blocks Write if a loaded file is not OK.
		/// </summary>
		bool appswOK, extmemOK;
		
		string workDir;
		
		public UpgradeForm(string workDir) {
			
			InitializeComponent();
			
			this.workDir = workDir;
			
			// Must run after InitializeComponent because it overwrites the designer texts with the
			// localized tags.
			nameThings();
			
			product_names = new Dictionary<uint, string>();
			product_names.Add(Constants.PRODUCT_TREX2G, "TREX 2G");
			product_names.Add(Constants.PRODUCT_HOME2G, "HOME 2G");
            product_names.Add(Constants.PRODUCT_DTREX2G, "D-TREX 2G");
			
			appswPath = "";
			extmemPath = "";
			appswMajor = 0;
			appswMinor = 0;
			extmemMajor = 0;
			extmemMinor = 0;
			appswProductType = 0;
						
			appswOK = false;
			extmemOK = false;
			
			textBoxAppSw.Select();
			
		}
		
		private void nameThings() {
			
			this.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-UPGRADE-TITLE"];
			
			groupBoxAppSw.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-APPLICATION"];
			textBoxAppSw.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-DRAG_APPLICATION"];
			labelAppSwNew.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-NEW_VERSION"];
			labelAppswCurr.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-CURR_VERSION"];
			
			groupBoxExtflash.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-INTERFACE"];
			textBoxExtmem.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-DRAG_INTERFACE"];
			labelExtmemNew.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-NEW_VERSION"];
			labelExtmemCurr.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-CURR_VERSION"];

			checkBoxSyncClock.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-SYNC_CLOCK"];

			buttonCheck.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-CHECK"];
			buttonWrite.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-WRITE"];
			
			// One ToolTip holds both browse-button tips, the other both remove-button tips.
			ToolTip t = new ToolTip();
			ToolTip t2 = new ToolTip();
			
			t.SetToolTip(buttonAppSw, TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-BROWSE"]);
			t2.SetToolTip(buttonAppSwRemove, TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-REMOVE"]);

			t.SetToolTip(buttonExtmem, TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-BROWSE"]);
			t2.SetToolTip(buttonExtmemRemove, TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-REMOVE"]);
			
		}
		
		/// <summary>
		/// Clears the colors first so a previous mismatch highlight disappears, then applies the
		/// checks in order and returns at the first failure. Example: new app major 3 with new
		/// interface major 4 paints both salmon and disables Write; app major 3 alone with device
		/// interface major 3 enables it.
		/// </summary>
		private void updateGlobalState() {
			
			// initial, color-free state
			
			textBoxAppSwNewMajor.BackColor = SystemColors.Control;
			textBoxExtmemNewMajor.BackColor = SystemColors.Control;
			
			textBoxAppSwCurrMajor.BackColor = SystemColors.Control;
			textBoxExtmemCurrMajor.BackColor = SystemColors.Control;
			
			// With no file loaded, there is nothing to write.
			if(appswPath.Length == 0 && extmemPath.Length == 0) {
				
				// nothing is loaded yet -> deactivate write button
				
				buttonWrite.Enabled = false;
			
				return;
			
			}
			
			if(appswPath.Length > 0 && !appswOK) {
				
				// application sw is loaded, but contents don't correspond to a TREX 2G application sw file
				// -> deactivate write button

				buttonWrite.Enabled = false;
			
				return;
			
			}

			if(extmemPath.Length > 0 && !extmemOK) {
				
				// user interface is loaded, but contents don't correspond to a TREX 2G user interface file
				// -> deactivate write button

				buttonWrite.Enabled = false;
			
				return;
			
			}
			
			// After sorting, the first and last entries differ only if the loaded majors differ;
			// with a single file the list has one entry and always passes.
			List<byte> versions = new List<byte>();
			
			if(appswPath.Length > 0)
				versions.Add(appswMajor);
			
			if(extmemPath.Length > 0)
				versions.Add(extmemMajor);
			
			if(versions.Count > 0) {
				
				versions.Sort();
				
				if(versions[0] != versions[versions.Count - 1]) {
					
					// new files both loaded but major versions don't match
					// -> paint the majors red and deactivate the write button
					
					if(appswPath.Length > 0)
						textBoxAppSwNewMajor.BackColor = Color.Salmon;
					
					if(extmemPath.Length > 0)
						textBoxExtmemNewMajor.BackColor = Color.Salmon;
				
					buttonWrite.Enabled = false;
					
					return;
				
				}
			
			}
						
			// Only the application is new, so its major must match the interface already on the
			// device, when that version is known.
			if(appswPath.Length > 0 && extmemPath.Length == 0 && currExtmemMajor != null &&
			   appswMajor != (int)currExtmemMajor) {
	
				// new appsw loaded but its major doesn't match the version on the extflash
				// color the two majors red and deactivate the write button

				textBoxAppSwNewMajor.BackColor = Color.Salmon;
				textBoxExtmemCurrMajor.BackColor = Color.Salmon;

				buttonWrite.Enabled = false;

				return;
				
			}

			// Mirror case: only the interface is new, so it must match the device's application
			// major.
			if(extmemPath.Length > 0 && appswPath.Length == 0 && currAppswMajor != null &&
			   extmemMajor != (int)currAppswMajor) {
				
				// new extmem loaded but its major doesn't match the version of the appsw
				// color the two majors red and deactivate the write button

				textBoxExtmemNewMajor.BackColor = Color.Salmon;
				textBoxAppSwCurrMajor.BackColor = Color.Salmon;

				buttonWrite.Enabled = false;

				return;
				
			}
					
			// Reached only when every check above passed.
			buttonWrite.Enabled = true;
			
		}
		
		/// <summary>
		/// Returns false when the binary is for another product, so the browse handler does not
		/// remember its directory. A file shorter than the offset makes ReadByte return -1, which
		/// the byte cast turns into 255.
		/// </summary>
		private bool handleNewAppSw(string path) {
		
			FileStream fs = File.OpenRead(path);
			
			fs.Seek(RO_VERSION_ADDR, SeekOrigin.Begin);
			
			byte major = (byte)fs.ReadByte();
			byte minor = (byte)fs.ReadByte();
			byte productType = (byte)fs.ReadByte();
		
			fs.Close();
			
			// Only TREX 2G binaries are accepted; unknown codes are shown as "?".
			if(productType != Constants.PRODUCT_TREX2G) {
                string prodName;
                if (product_names.ContainsKey(productType)) {
                    prodName = product_names[productType];
                }
                else {
                    prodName = "?";
                }
				
				MessageBox.Show(TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-SELECTED_FIRMWARE"].Trim() + " " + prodName,
				                TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-PRODUCT_ERROR"],
				                MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return false;
				
			}
			
			appswMajor = major;
			appswMinor = minor;
			appswProductType = productType;
			
			textBoxAppSwNewMajor.Text = appswMajor.ToString();
			textBoxAppSwNewMinor.Text = appswMinor.ToString();
			
			appswPath = path;
			
			textBoxAppSw.Text = appswPath;
			// Puts the caret at the end so the read-only box shows the end of a long path.
			textBoxAppSw.SelectionStart = textBoxAppSw.Text.Length;

			updateAppSwState();
			
			buttonAppSwRemove.Visible = true;
			
			return true;
			
		}
		
		private void updateAppSwState() {
		
			if(appswPath.Length > 0) {
				
				// a new appsw has been loaded
				
				textBoxAppSw.BackColor = SystemColors.Control;
				
				appswOK = true;

			}
			
			updateGlobalState();
			
		}
		
		/// <summary>
		/// Unlike the application path, no product check is made here; only major and minor are
		/// read.
		/// </summary>
		private void handleNewExtmem(string path) {
			
			FileStream fs = File.OpenRead(path);
			
			fs.Seek(EXTMEM_VERSION_ADDR, SeekOrigin.Begin);
			
			extmemMajor = (byte)fs.ReadByte();
			extmemMinor = (byte)fs.ReadByte();
			fs.Close();
			
			textBoxExtmemNewMajor.Text = extmemMajor.ToString();
			textBoxExtmemNewMinor.Text = extmemMinor.ToString();
			
			extmemPath = path;
			
			textBoxExtmem.Text = extmemPath;
			textBoxExtmem.SelectionStart = textBoxExtmem.Text.Length;

			updateExtmemState();
			
			buttonExtmemRemove.Visible = true;
			
		}
		
		private void updateExtmemState() {
			
			if(extmemPath.Length > 0) {
				
				textBoxExtmem.BackColor = SystemColors.Control;
				extmemOK = true;

			}
			
			updateGlobalState();
			
		}
		
		// events
		
		void textBoxAppSw_DragDrop(object sender, DragEventArgs e) {
			
			// Only the first file of a multi-file drop is used.
			string[] fileList = (string[])e.Data.GetData(DataFormats.FileDrop);
			
			handleNewAppSw(fileList[0]);
			
		}

		void textBoxAppSw_DragEnter(object sender, DragEventArgs e) {
			
			// Without this the effect stays None and the drop is refused, so only file drops reach
			// the DragDrop handler.
			if(e.Data.GetDataPresent(DataFormats.FileDrop, false)) {
				e.Effect = DragDropEffects.All;
			}
		
		}

		void textBoxExtmem_DragDrop(object sender, DragEventArgs e) {
			
			string[] fileList = (string[])e.Data.GetData(DataFormats.FileDrop);
			
			handleNewExtmem(fileList[0]);
			
		}

		void textBoxExtmem_DragEnter(object sender, DragEventArgs e) {
			
			if(e.Data.GetDataPresent(DataFormats.FileDrop, false)) {
				e.Effect = DragDropEffects.All;
			}
		
		}
		
		void buttonAppSw_Click(object sender, EventArgs e) {
			
			OpenFileDialog opf = new OpenFileDialog();
			
			opf.Filter = "Binary files (*.bin)|*.bin|All files (*.*)|*.*";	
			
			// The last successful directory is persisted in settings and reused as the dialog's
			// start folder.
			string lastDir = Properties.Settings.Default.LastAppSwDir;
			
			if(lastDir.Length > 0)
				opf.InitialDirectory = lastDir;
			
			if(opf.ShowDialog() == DialogResult.OK) {
				
				// A rejected product leaves the stored directory unchanged.
				if(!handleNewAppSw(opf.FileName))
					return;
				
				Properties.Settings.Default.LastAppSwDir = Path.GetDirectoryName(appswPath);
				Properties.Settings.Default.Save();
			
			}
			
		}
		
		void buttonExtmem_Click(object sender, EventArgs e) {
			
			OpenFileDialog opf = new OpenFileDialog();
			
			opf.Filter = "TREX 2G Interfaces (*.Trex2g-I)|*.Trex2g-I";
			
			string lastDir = Properties.Settings.Default.LastExtmemDir;
			
			if(lastDir.Length > 0)
				opf.InitialDirectory = lastDir;
			
			if(opf.ShowDialog() == DialogResult.OK) {
				
				handleNewExtmem(opf.FileName);
				
				Properties.Settings.Default.LastExtmemDir = Path.GetDirectoryName(extmemPath);
				Properties.Settings.Default.Save();

			}
			
		}
		
		void buttonCheck_Click(object sender, EventArgs e)
		{
			
			try {
				
				// Returns silently when no connection is made, leaving the displayed versions as
				// they were.
				if(!Programming.tryConnect())
					return;
					
				Cursor.Current = Cursors.WaitCursor;
				
				textBoxAppSw.BackColor = SystemColors.Control;
				textBoxExtmem.BackColor = SystemColors.Control;
			
				// Clears the green success colors left by an earlier write before showing fresh
				// device versions.
				checkCurrentVersions();

				Cursor.Current = Cursors.Default;
				
			} catch(DllNotFoundException ex) {
				
				// Any DllNotFoundException raised by the Programming calls is handed to the shared
				// handler instead of escaping the event.
				Util.handleDllNotFoundException(ex);
				
			}

		}

		/// <summary>
		/// Reads the application version from the parameters area and the interface version from
		/// the external flash, one byte per call. A zero major at either step resets both parts to
		/// unknown, including application values that were just shown.
		/// </summary>
		private void checkCurrentVersions() {

			currAppswMajor = Programming.readByteFromTREX2G((int)Programming.PARAMETERS_BASEADDR + PARAMS_VERSION_ADDR, workDir);
			
			if(currAppswMajor == 0) {
			
				resetCurrVersions();
				
				return;
			
			}
			
			currAppswMinor = Programming.readByteFromTREX2G((int)Programming.PARAMETERS_BASEADDR + PARAMS_VERSION_ADDR + 1, workDir);
			
			textBoxAppSwCurrMajor.Text = currAppswMajor.ToString();
			textBoxAppSwCurrMinor.Text = currAppswMinor.ToString();

			currExtmemMajor = Programming.readByteFromTREX2G((int)Programming.EXTFLASH_BASEADDR + EXTMEM_VERSION_ADDR, workDir);
			
			if(currExtmemMajor == 0) {
			
				resetCurrVersions();
				
				return;
			
			}
			
			currExtmemMinor = Programming.readByteFromTREX2G((int)Programming.EXTFLASH_BASEADDR + EXTMEM_VERSION_ADDR + 1, workDir);
			
			textBoxExtmemCurrMajor.Text = currExtmemMajor.ToString();
			textBoxExtmemCurrMinor.Text = currExtmemMinor.ToString();

		}
		
		/// <summary>
		/// Nulling the current versions disables the device cross-checks in updateGlobalState; "-"
		/// marks them as unknown on screen.
		/// </summary>
		private void resetCurrVersions() {
			
			currAppswMajor = null;
			currAppswMinor = null;
			
			textBoxAppSwCurrMajor.Text = "-";
			textBoxAppSwCurrMinor.Text = "-";
			
			currExtmemMajor = null;
			currExtmemMinor = null;

			textBoxExtmemCurrMajor.Text = "-";
			textBoxExtmemCurrMinor.Text = "-";

		}
		
		/// <summary>
		/// Runs connect, product check, fresh version check, warning, optional clock sync,
		/// application programming, and interface programming, in that order. Any failed step
		/// closes the busy form and stops, so later steps never run after an earlier failure.
		/// </summary>
		void buttonWrite_Click(object sender, EventArgs e)
		{
			
			try {
			
				if(!Programming.tryConnect())
					return;
				
				if(!checkProductType())
					return;
				
				Cursor.Current = Cursors.WaitCursor;
				
				// Records whether the bootloader has been started, so the interface step reuses it
				// instead of starting it a second time.
				bool btRunning = false;
				
				// Re-reads the device so the Write decision uses current versions rather than
				// those from the last Check.
				checkCurrentVersions();
				
				updateGlobalState();
				updateAppSwState();
				updateExtmemState();
				
				Refresh();
				Application.DoEvents();
				
				// The update calls above decide this flag; a disabled button means a mismatch was
				// found and highlighted.
				if(!buttonWrite.Enabled) {
				
					Cursor.Current = Cursors.Default;
					
					return;
					
				}

				// warning dialog
				
				MessageBox.Show(TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-WARNING"],
				                TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-WARNING-CAPTION"],
				                MessageBoxButtons.OK, MessageBoxIcon.Warning);
				
				set_status(TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-UPGRADING"].Trim() + "...", true);

				// synchronize clock
				
				if(checkBoxSyncClock.Checked) {
					
					// A failed clock sync aborts before anything is programmed.
					if(!Programming.sendSystemTime()) {
						
						close_busybox();
						Cursor.Current = Cursors.Default;
						
						return;
						
					}
					
				}
							
				if(appswPath.Length > 0) {
				
					if(!btRunning)
						btRunning = Programming.executeBootloader();
					
					if(btRunning) {
					
						set_status(TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-UPGRADING"].Trim() + " " +
						           TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-APPLICATION"].Trim() + "...", true);
		
						// On success the box turns green and the window is repainted before the
						// interface step blocks the UI again.
						if(Programming.programAppSw(appswPath)) {
		
							textBoxAppSw.BackColor = Color.LightGreen;
							
							Refresh();
							Application.DoEvents();
							
						} else {
							
							close_busybox();
							Cursor.Current = Cursors.Default;
							
							return;
							
						}
						
					} else {
						
						close_busybox();
						Cursor.Current = Cursors.Default;
						
						return;
						
					}
					
				}
				
				if(extmemPath.Length > 0) {
						
					if(!btRunning)
						btRunning = Programming.executeBootloader();
					
					if(btRunning) {

						// The interface is programmed only if this call succeeds; otherwise ok
						// stays false and falls into the abort branch below.
						bool ok = Programming.setAppstatusLoaded();
					
						if(ok) {
							
							// Blocks the UI thread for three seconds between the status change and
							// extflash programming.
							Thread.Sleep(3000);
							
							set_status(TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-UPGRADING"].Trim() + " " +
							           TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-INTERFACE"].Trim() + "...", true);
							
							ok = Programming.programExtflash(extmemPath, workDir);

						}
						
						if(ok) {
							
							textBoxExtmem.BackColor = Color.LightGreen;
							
							Refresh();
							Application.DoEvents();
							
						} else {
							
							close_busybox();
							Cursor.Current = Cursors.Default;
							
							return;
							
						}
						
					} else {
						
						close_busybox();
						Cursor.Current = Cursors.Default;
						
						return;
						
					}
					
				}

				// After success the current versions are taken from the written files, not re-read
				// from the device.
				if(appswPath.Length > 0) {
					
					currAppswMajor = appswMajor;
					currAppswMinor = appswMinor;

					textBoxAppSwCurrMajor.Text = currAppswMajor.ToString();
					textBoxAppSwCurrMinor.Text = currAppswMinor.ToString();
					
				}

				if(extmemPath.Length > 0) {
					
					currExtmemMajor = extmemMajor;
					currExtmemMinor = extmemMinor;

					textBoxExtmemCurrMajor.Text = currExtmemMajor.ToString();
					textBoxExtmemCurrMinor.Text = currExtmemMinor.ToString();
					
				}
				
				close_busybox();
				Cursor.Current = Cursors.Default;

				MessageBox.Show(TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-SUCCESS"],
				                TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-SUCCESS-CAPTION"],
				                MessageBoxButtons.OK, MessageBoxIcon.Information);
				
			} catch(DllNotFoundException ex) {
				
				Util.handleDllNotFoundException(ex);
				
			}
			
		}

		/// <summary>
		/// Compares the device's product byte with the loaded binary's; either side being zero (no
		/// binary loaded, or unreadable device value) lets Write continue.
		/// </summary>
		private bool checkProductType() {
			
			byte productType = Programming.readByteFromTREX2G((int)Programming.PARAMETERS_BASEADDR + PARAMS_PRODUCT_ADDR, workDir);
			
			if(appswProductType == 0 || productType == 0)
				return true;
			
			if(appswProductType != productType) {
			
				MessageBox.Show(TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-ATTACHED_PRODUCT"].Trim() + " " + product_names[productType] + "\n" +
				                TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-SELECTED_FIRMWARE"].Trim() + " " + product_names[appswProductType],
				                TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-PRODUCT_ERROR"],
				                MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return false;
				
			}
			
			return true;
			
		}
		
		void buttonAppSwRemove_Click(object sender, EventArgs e) {

			textBoxAppSw.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-DRAG_APPLICATION"];
			textBoxAppSw.BackColor = SystemColors.Control;
			
			appswPath = "";
			textBoxAppSwNewMajor.Text = "";
			textBoxAppSwNewMinor.Text = "";
			appswOK = false;
			appswProductType = 0;
			
			// Disables Write at once when no file remains; updateAppSwState then re-runs the full
			// check for the remaining file.
			if(extmemPath.Length == 0)
				buttonWrite.Enabled = false;
			
			updateAppSwState();
			
			buttonAppSwRemove.Visible = false;

		}
		
		void buttonExtmemRemove_Click(object sender, EventArgs e) {
			
			textBoxExtmem.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FIRMWARE-DRAG_INTERFACE"];
			textBoxExtmem.BackColor = SystemColors.Control;

			extmemPath = "";
			textBoxExtmemNewMajor.Text = "";
			textBoxExtmemNewMinor.Text = "";
			extmemOK = false;
			
			if(appswPath.Length == 0)
				buttonWrite.Enabled = false;
			
			updateExtmemState();
			
			buttonExtmemRemove.Visible = false;

		}
		
		/// <summary>
		/// Holds at most one busy window; set_status replaces it and close_busybox clears it to
		/// null.
		/// </summary>
		BusyForm bf = null;
		
		/// <summary>
		/// With busybox true, any open busy window is closed and a new one owned by this form is
		/// shown; with false, the window is just closed.
		/// </summary>
		public void set_status(string message, bool busybox)
		{
			
			if(busybox) {
	
				if(bf != null) {
					bf.Close();
					bf.Dispose();
				}
				
				bf = new BusyForm(message);
				
				bf.Show(this);
			
			} else 
				close_busybox();
			
			// Forces a repaint and pumps messages so the status is visible while the caller keeps
			// blocking the UI thread.
			this.Update();
			Application.DoEvents();

		}

		private void  close_busybox()
		{
			if(bf != null) {
				bf.Close();
				bf.Dispose();
				bf = null;
			}
		}

		private void UpgradeForm_KeyPress(object sender,KeyPressEventArgs e)
		{
			// Character 27 is Escape; it closes the form only while no busy window is open, so it
			// cannot close the form during programming. KeyPreview in the designer lets the form
			// see keys first.
			if(e.KeyChar == (char)27 && bf == null) {
				e.Handled = true;
				this.Close();
			}
		}

	}
}
