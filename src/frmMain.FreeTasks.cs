/*
 * Handles the editor for free-task templates, each a named list of input fields stored in a device
 * database through TaskDBS. The template list lvwFree holds its serial number in column 3, and
 * picking one runs QueryFreeTaskInfo, which loads the fields into m_FreeTask and mirrors them into
 * lvwFreeTask. Field edits go through FreeTaskCheck, then update m_FreeTask.Info, then are written
 * back by ToUpdateFreeTaskInfo. The list row is updated last, so the list, the memory copy and the
 * database stay index-aligned. m_FreeTask.Looping holds the index of the one checked field row, or
 * -1.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TaskGenNet;
using System.Data;
using System.Collections.Generic;
namespace WinTaskGen_Advenced_v5
{
	public partial class frmMain : Form
	{
		private void QueryFreeTaskInfo(int idx)
		{
			string[] modeNames = new string[]
			{
				"Keyin Only",
				"Scan Only",
				"Keyin + Scan",
				"Long Time",
				"Short Time",
				"Format Time"
			};
			TaskDBS taskDBS = new TaskDBS();
			this.cbxFree_InputMode.Items.Clear();
			for (int i = 0; i < modeNames.Length; i++)
			{
				this.cbxFree_InputMode.Items.Add(modeNames[i]);
			}
			// The loaded fields replace m_FreeTask. Each one becomes a row whose columns are: row
			// number, name, mode text, Min, Max, prompt, Store, display text, mode index and raw
			// DataCheckEditing.
			taskDBS.FreeTaskFromDatabase(this.m_DevFile, idx, ref this.m_FreeTask);
			this.lvwFreeTask.Items.Clear();
			for (int i = 0; i < this.m_FreeTask.Info.Count; i++)
			{
				ListViewItem listViewItem = this.lvwFreeTask.Items.Add((i + 1).ToString());
				string[] parts = this.m_FreeTask.Info[i].DataCheckEditing.Split(new char[] { '\u0018' }, StringSplitOptions.None);
				string display;
				if (parts.Length == 3)
				{
					display = parts[0] + parts[1] + parts[2];
				}
				else
				{
					display = parts[0];
				}
				display = display.Replace("(Space)", " ");
				display = display.Replace("(None)", "");
				listViewItem.SubItems.Add(this.m_FreeTask.Info[i].Name);
				// InputMode must be 0 to 5, or the combo indexer throws.
				listViewItem.SubItems.Add(this.cbxFree_InputMode.Items[this.m_FreeTask.Info[i].InputMode].ToString());
				listViewItem.SubItems.Add(this.m_FreeTask.Info[i].Min.ToString());
				listViewItem.SubItems.Add(this.m_FreeTask.Info[i].Max.ToString());
				listViewItem.SubItems.Add(this.m_FreeTask.Info[i].Prompt);
				listViewItem.SubItems.Add(this.m_FreeTask.Info[i].Store.ToString());
				listViewItem.SubItems.Add(display);
				listViewItem.SubItems.Add(this.m_FreeTask.Info[i].InputMode.ToString());
				listViewItem.SubItems.Add(this.m_FreeTask.Info[i].DataCheckEditing);
			}
			// The list was just rebuilt, so no row is selected yet. The ItemChecked handler
			// therefore returns early and does not write Looping back.
			if (this.m_FreeTask.Looping >= 0)
			{
				this.lvwFreeTask.Items[this.m_FreeTask.Looping].Checked = true;
			}
			taskDBS.Dispose();
			taskDBS = null;
			this.m_FreeTaskIndex = -1;
			if (this.m_FreeTask.Info.Count > 0)
			{
				this.m_FreeTaskIndex = 0;
				// Selecting row 0 raises lvwFreeTask_SelectedIndexChanged, which fills the editor
				// from that row.
				this.lvwFreeTask.Items[0].Selected = true;
			}
			else
			{
				this.txtFree_FieldName.Text = "";
				this.nudFree_Min.Value = 1;
				this.nudFree_Max.Value = this.nudFree_Max.Maximum;
				this.txtFree_InputPrompt.Text = "";
				this.txtFree_DataCheckEditing.Text = "";
				this.chkFree_Store.Checked = false;
				// Index 2 is "Keyin + Scan". Setting it raises
				// cbxFree_InputMode_SelectedIndexChanged, which enables the plain editors and
				// hides the format-time panel.
				this.cbxFree_InputMode.SelectedIndex = 2;
			}
			this.FreeTaskInfoComponent();
		}

		/// <summary>
		/// With several templates selected, the single-template editor and its per-template buttons
		/// are disabled. Download also stays disabled while cbxComport lists no ports.
		/// </summary>
		private void FreeMultiSelected(bool IsMultiSelect)
		{
			this.panFreeTask_Editor.Enabled = !IsMultiSelect;
			this.btnFree_Export.Enabled = !IsMultiSelect;
			this.btnFree_Download.Enabled = !IsMultiSelect;
			this.btnFree_New.Enabled = !IsMultiSelect;
			this.btnFree_Modify.Enabled = !IsMultiSelect;
			if (this.btnFree_Download.Enabled && this.cbxComport.Items.Count <= 0)
			{
				this.btnFree_Download.Enabled = false;
			}
			this.btnFree_Modify.Enabled = !IsMultiSelect;
		}

		private void lvwFree_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.lvwFree.Items.Count <= 0)
			{
				return;
			}
			if (this.lvwFree.SelectedItems.Count <= 0)
			{
				return;
			}
			if (this.lvwFree.SelectedItems.Count == 1)
			{
				// Column 3 holds the database serial number, and column 1 holds the name. Only a
				// single selection loads a template.
				int ser = int.Parse(this.lvwFree.SelectedItems[0].SubItems[3].Text);
				this.txtFreeTask_ProjectName.Text = this.lvwFree.SelectedItems[0].SubItems[1].Text;
				this.QueryFreeTaskInfo(ser);
				this.SelectedIndex(this.lvwFree, ref this.m_FreeIndex);
			}
			// All selected rows are highlighted by hand through their colors.
			for (int i = 0; i < this.lvwFree.Items.Count; i++)
			{
				this.lvwFree.Items[i].BackColor = (this.lvwFree.Items[i].Selected ? Color.RoyalBlue : Color.White);
				this.lvwFree.Items[i].ForeColor = (this.lvwFree.Items[i].Selected ? Color.White : Color.Black);
			}
			this.FreeMultiSelected(this.lvwFree.SelectedItems.Count > 1);
		}

		private void lvwFreeTask_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.lvwFreeTask.Items.Count <= 0)
			{
				return;
			}
			if (this.lvwFreeTask.SelectedItems.Count <= 0)
			{
				return;
			}
			ListViewItem listViewItem = this.lvwFreeTask.SelectedItems[0];
			this.txtFree_FieldName.Text = listViewItem.SubItems[1].Text;
			// Setting Text to an item's name selects that item, so the combo handler runs first
			// and writes its preset defaults. The lines below then overwrite the editors with this
			// row's values.
			this.cbxFree_InputMode.Text = listViewItem.SubItems[2].Text;
			this.panFree_FormatTime.Visible = (this.cbxFree_InputMode.SelectedIndex == 5);
			if (this.cbxFree_InputMode.SelectedIndex == 5)
			{
				// For format time, Min and Max both hold the fixed length, so column 3 serves as
				// the length.
				this.txtFree_MLength.Text = listViewItem.SubItems[3].Text;
				this.txtFree_DCE.Text = listViewItem.SubItems[7].Text;
				// Column 9 holds the marked format string. "(Space)" and "(None)" are the combo
				// labels for a single-space separator and an empty one.
				string[] parts = listViewItem.SubItems[9].Text.Split(new char[] { '\u0018' }, StringSplitOptions.None);
				if (parts.Length == 3)
				{
					this.cbxFreeDate.Text = parts[0];
					string separator = parts[1];
					if (separator == " ")
					{
						this.cbxSeperator.Text = "(Space)";
					}
					else
					{
                        if (separator == "") this.cbxSeperator.Text = "(None)";
                        else this.cbxSeperator.Text = separator;
					}
					this.cbxFreeTime.Text = parts[2];
				}
			}
			else
			{
				// These values must lie within the up-down controls' ranges, or setting Value
				// throws.
				this.nudFree_Min.Value = int.Parse(listViewItem.SubItems[3].Text);
				this.nudFree_Max.Value = int.Parse(listViewItem.SubItems[4].Text);
				this.txtFree_InputPrompt.Text = listViewItem.SubItems[5].Text;
				this.chkFree_Store.Checked = (listViewItem.SubItems[6].Text == "True");
				this.txtFree_DataCheckEditing.Text = listViewItem.SubItems[7].Text;
			}
			this.SelectedIndex(this.lvwFreeTask, ref this.m_FreeTaskIndex);
		}

		private void lvwFreeTask_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			if (this.lvwFreeTask.Items.Count <= 0)
			{
				return;
			}
			// A check made while no field row is selected is not stored.
			if (this.lvwFreeTask.SelectedItems.Count <= 0)
			{
				return;
			}
			// Only one row may be checked. Unchecking a previously checked row raises this handler
			// again, and that nested call may already store the new Looping value.
			if (e.Item.Checked)
			{
				int index = e.Item.Index;
				for (int i = 0; i < this.lvwFreeTask.Items.Count; i++)
				{
					if (i != index)
					{
						this.lvwFreeTask.Items[i].Checked = false;
					}
				}
			}
			// Looping becomes the first checked index, or -1 when none is checked. The database is
			// written only when that value changes.
			int looping = -1;
			for (int j = 0; j < this.lvwFreeTask.Items.Count; j++)
			{
				if (this.lvwFreeTask.Items[j].Checked)
				{
					looping = j;
					break;
				}
			}
			if (this.m_FreeTask.Looping != looping)
			{
				this.m_FreeTask.Looping = looping;
				this.ToUpdateFreeTaskInfo(ref this.m_FreeTask);
			}
		}

		private void btnFree_New_Click(object sender, EventArgs e)
		{
			this.ReleaseFocus();
			if (this.txtFreeTask_ProjectName.Text.Trim() == "")
			{
				MessageBox.Show("The specified free task name can't be set to blank !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			TaskDBS taskDBS = new TaskDBS();
			DateTime dateTime = DateTime.Now;
			int serNo = -1;
			// AddFreeTask returns the new serial on success. This handler treats -1 as a duplicate
			// name and any other value of 0 or less as a failure.
			serNo = taskDBS.AddFreeTask(this.m_DevFile, this.txtFreeTask_ProjectName.Text.Trim(), dateTime);
			if (serNo > 0)
			{
				for (int i = 0; i < this.lvwFree.Items.Count; i++)
				{
					this.lvwFree.Items[i].Selected = false;
				}
				// Existing selections were cleared above. Selecting the new row then loads it
				// through lvwFree_SelectedIndexChanged.
				ListViewItem listViewItem = this.lvwFree.Items.Add((this.lvwFree.Items.Count + 1).ToString());
				listViewItem.SubItems.Add(this.txtFreeTask_ProjectName.Text.Trim());
				listViewItem.SubItems.Add(dateTime.ToString("yyyy/MM/dd HH:mm:ss"));
				listViewItem.SubItems.Add(serNo.ToString());
				this.lvwFree.Refresh();
				listViewItem.Selected = true;
				this.btnFree_Delete.Enabled = true;
				this.btnFree_Modify.Enabled = true;
			}
			else
			{
				if (serNo == -1)
				{
					// Answering Yes clears the name box for a new entry, and No leaves the typed
					// name in place.
					if (MessageBox.Show("Free task name can't be repeated !!\r\nDo you want to add project? ", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						this.txtFreeTask_ProjectName.Text = "";
						this.txtFreeTask_ProjectName.Focus();
					}
				}
				else
				{
					MessageBox.Show("Add task failed !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			taskDBS = null;
		}

		/// <summary>
		/// Imports .TSF files into the database, one template per file. The name used for the
		/// existence check is the file name without its last extension, so "Stock.v2.TSF" becomes
		/// "Stock.v2". A name that begins with its only dot, such as ".TSF", is kept whole.
		/// </summary>
		private void AddTSFToDatabase(List<string> selfile)
		{
			TaskDBS taskDBS = new TaskDBS();
			int dot = -1;
			for (int i = 0; i < this.lvwFree.Items.Count; i++)
			{
				this.lvwFree.Items[i].Selected = false;
			}
			for (int i = 0; i < selfile.Count; i++)
			{
				TaskDBS._FreeTask freeTask = default(TaskDBS._FreeTask);
				FileInfo fileInfo = new FileInfo(selfile[i]);
				string taskName = fileInfo.Name;
				bool added = false;
				dot = taskName.LastIndexOf(".");
				if (dot > 0)
				{
					taskName = taskName.Substring(0, dot);
				}
				taskDBS.FreeTaskFromFile(selfile[i], ref freeTask);
				freeTask.SerNo = taskDBS.HasFreeTaskExist(this.m_DevFile, taskName);
				// An existing name is overwritten in place under its serial, and its existing row
				// is selected. Such a file adds no row, and declining the overwrite skips the
				// file.
				if (freeTask.SerNo != -1)
				{
					if (MessageBox.Show("The specified free task name [" + taskName + "] already exists, overwrite it ?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						taskDBS.ChangeFreeTask(this.m_DevFile, ref freeTask);
						for (int j = 0; j < this.lvwFree.Items.Count; j++)
						{
							if (this.lvwFree.Items[j].SubItems[1].Text == freeTask.Name)
							{
								this.lvwFree.Items[j].Selected = true;
								break;
							}
						}
					}
				}
				else
				{
					// A new template is first created to get a serial, then its fields are written
					// with ChangeFreeTask. A failed insert writes and lists nothing.
					freeTask.SerNo = taskDBS.AddFreeTask(this.m_DevFile, freeTask.Name, freeTask.AccessTime);
					added = freeTask.SerNo > 0;
					if (added) taskDBS.ChangeFreeTask(this.m_DevFile, ref freeTask);
				}
				fileInfo = null;
				if (added)
				{
					ListViewItem listViewItem = this.lvwFree.Items.Add((this.lvwFree.Items.Count + 1).ToString());
					listViewItem.SubItems.Add(freeTask.Name);
					listViewItem.SubItems.Add(freeTask.AccessTime.ToString("yyyy/MM/dd HH:mm:ss"));
					listViewItem.SubItems.Add(freeTask.SerNo.ToString());
					this.lvwFree.Refresh();
					listViewItem.Selected = true;
				}
			}
			// After any import into a non-empty list, the template buttons are re-enabled.
			// FreeMultiSelected then disables them again if more than one row ended up selected.
			if (this.lvwFree.Items.Count > 0)
			{
				this.btnFree_Download.Enabled = (this.cbxComport.Items.Count > 0);
				this.btnFree_Export.Enabled = true;
				this.panFreeTask_Editor.Enabled = true;
				this.btnFree_Modify.Enabled = true;
				this.btnFree_Delete.Enabled = true;
				this.FreeMultiSelected(this.lvwFree.SelectedItems.Count > 1);
			}
			taskDBS.Dispose();
			taskDBS = null;
		}

		private void btnFree_Import_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			this.ReleaseFocus();
			openFileDialog.Filter = "Free Task File(*.TSF)|*.TSF";
			openFileDialog.Multiselect = true;
			if (openFileDialog.ShowDialog() != DialogResult.Cancel)
			{
				List<string> files = new List<string>();
				// The file names are passed with the first one moved to the end, so they are
				// imported in that order.
				for (int i = 1; i < openFileDialog.FileNames.Length; i++)
				{
					files.Add(openFileDialog.FileNames[i]);
				}
				files.Add(openFileDialog.FileNames[0]);
				this.AddTSFToDatabase(files);
			}
			openFileDialog = null;
		}

		private void lvwFree_DragDrop(object sender, DragEventArgs e)
		{
			string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
			List<string> tsfFiles = new List<string>();
			for (int i = 0; i < files.Length; i++)
			{
				FileInfo fileInfo = new FileInfo(files[i]);
				string name = fileInfo.Name.ToUpper();
				// The extension test ignores case, and the length test requires at least one
				// character before ".TSF".
				if (name.Length >= 5 && name.Substring(name.Length - 4, 4) == ".TSF")
				{
					tsfFiles.Add(files[i]);
				}
			}
			if (tsfFiles.Count > 0)
			{
				this.AddTSFToDatabase(tsfFiles);
			}
		}

		private void lvwFree_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				// Any file drop is accepted here, and lvwFree_DragDrop then keeps only the .TSF
				// files.
				e.Effect = DragDropEffects.All;
				return;
			}
			e.Effect = DragDropEffects.None;
		}

		private void btnFree_Delete_Click(object sender, EventArgs e)
		{
			this.ReleaseFocus();
			if (this.txtFreeTask_ProjectName.Text.Trim() == "")
			{
				return;
			}
			if (this.lvwFree.Items.Count <= 0 || this.lvwFree.SelectedItems.Count <= 0)
			{
				return;
			}
			// The confirmation names only the template in the name box, but the loop below deletes
			// every selected row.
			int index = this.lvwFree.SelectedItems[0].Index;
			if (MessageBox.Show("Are you sure to delete this free task [" + this.txtFreeTask_ProjectName.Text + "]?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				TaskDBS taskDBS = new TaskDBS();
				// Each pass deletes the current first selected row. The loop runs once for each
				// row that was selected when it started. A row whose database delete fails stays
				// in the list, unselected, so the next pass takes the next row.
				for (int i = this.lvwFree.SelectedItems.Count - 1; i >= 0; i--)
				{
					ListViewItem listViewItem = this.lvwFree.SelectedItems[0];
					int serNo = int.Parse(listViewItem.SubItems[3].Text);
					index = this.lvwFree.SelectedItems[0].Index;
					if (taskDBS.DeleteFreeTask(this.m_DevFile, serNo))
					{
						this.lvwFree.Items.RemoveAt(index);
					}
					else listViewItem.Selected = false;
					this.lvwFree.Refresh();
				}
				// The next selection falls on the position of the last removed row, clamped to the
				// end. For example, with 5 rows, deleting the row at index 4 leaves 4 rows, so
				// index 3 is selected. Row numbers in column 0 are then renumbered from 1.
				if (this.lvwFree.Items.Count > 0)
				{
					if (index <= this.lvwFree.Items.Count - 1)
					{
						this.m_FreeIndex = index;
					}
					else
					{
						this.m_FreeIndex = this.lvwFree.Items.Count - 1;
					}
					this.lvwFree.Items[this.m_FreeIndex].Selected = true;
					for (int i = 0; i < this.lvwFree.Items.Count; i++)
					{
						this.lvwFree.Items[i].SubItems[0].Text = (i + 1).ToString();
					}
				}
				else
				{
					// With no templates left, the field list, the editors and the in-memory fields
					// are cleared, and the buttons are disabled.
					this.lvwFreeTask.Items.Clear();
					this.txtFreeTask_ProjectName.Text = "";
					this.btnFree_Download.Enabled = false;
					this.txtFree_FieldName.Text = "";
					this.txtFree_InputPrompt.Text = "";
					this.txtFree_DataCheckEditing.Text = "";
					this.btnFree_Export.Enabled = false;
					this.panFreeTask_Editor.Enabled = false;
					this.btnFree_Modify.Enabled = false;
					this.btnFree_Delete.Enabled = false;
					this.m_FreeTask.Info.Clear();
					this.m_FreeIndex = -1;
				}
				taskDBS = null;
			}
		}

		private void btnFree_Modify_Click(object sender, EventArgs e)
		{
			this.ReleaseFocus();
			if (this.txtFreeTask_ProjectName.Text.Trim() == "")
			{
				return;
			}
			if (this.lvwFree.Items.Count <= 0 || this.lvwFree.SelectedItems.Count <= 0)
			{
				return;
			}
			ListViewItem listViewItem = this.lvwFree.SelectedItems[0];
			if (MessageBox.Show("Are you sure to change free task name ?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				TaskDBS taskDBS = new TaskDBS();
				int ser = int.Parse(listViewItem.SubItems[3].Text);
				string name = this.txtFreeTask_ProjectName.Text.Trim();
				DateTime dateTime = DateTime.Now;
				int result = -1;
				// ChangeFreeTaskName returns 0 on success, -1 for a name already in use, and any
				// other value for a failure. Only on success are the row's name and access time
				// updated.
				result = taskDBS.ChangeFreeTaskName(this.m_DevFile, name, dateTime, ser);
				if (result == 0)
				{
					this.m_FreeTask.Name = name;
					listViewItem.SubItems[1].Text = this.txtFreeTask_ProjectName.Text;
					listViewItem.SubItems[2].Text = dateTime.ToString("yyyy/MM/dd HH:mm:ss");
				}
				else
				{
					if (result == -1)
					{
						MessageBox.Show("Specified free task name [" + name + "] can't be repeated !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					else
					{
						MessageBox.Show("Free task name change failed !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
				taskDBS = null;
			}
		}

		private void cbxFree_InputMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			int selectedIndex = this.cbxFree_InputMode.SelectedIndex;
			// Modes 3, 4 and 5 are time stamps with fixed field values, so their editors are
			// locked. Modes 0 to 2 leave the current values untouched.
			this.txtFree_FieldName.Enabled = (selectedIndex != 3 && selectedIndex != 4 && selectedIndex != 5);
			this.nudFree_Min.Enabled = (selectedIndex != 3 && selectedIndex != 4 && selectedIndex != 5);
			this.nudFree_Max.Enabled = (selectedIndex != 3 && selectedIndex != 4 && selectedIndex != 5);
			this.txtFree_InputPrompt.Enabled = (selectedIndex != 3 && selectedIndex != 4 && selectedIndex != 5);
			this.panStoreIntoField.Enabled = (selectedIndex != 3 && selectedIndex != 4 && selectedIndex != 5);
			this.panFree_FormatTime.Visible = (selectedIndex == 5);
			this.panFree_Common.Visible = !(selectedIndex == 5);
			switch (selectedIndex)
			{
			case 3:
				this.chkFree_Store.Checked = false;
				this.txtFree_FieldName.Text = "TIMELONG";
				// A long time stamp is a 16-digit field, and a short one is 8 digits.
				this.nudFree_Min.Value = 16;
				this.nudFree_Max.Value = 16;
				this.txtFree_InputPrompt.Text = "Input Time long";
				this.txtFree_DataCheckEditing.Text = "nnnnnnnnnnnnnnnn";
				break;
			case 4:
				this.chkFree_Store.Checked = false;
				this.txtFree_FieldName.Text = "TIMESHOT";
				this.nudFree_Min.Value = 8;
				this.nudFree_Max.Value = 8;
				this.txtFree_InputPrompt.Text = "Input Time short";
				this.txtFree_DataCheckEditing.Text = "nnnnnnnn";
				break;
			case 5:
				this.cbxFreeDate.Text = "MM/DD/YY";
				this.cbxSeperator.Text = "(Space)";
				this.cbxFreeTime.Text = "hh:mm:ss";
				this.chkFree_Store.Checked = false;
				this.txtFree_FieldName.Text = "FMTTIME";
				// 17 is the length of "MM/DD/YY hh:mm:ss".
				this.nudFree_Min.Value = 17;
				this.nudFree_Max.Value = 17;
				this.txtFree_InputPrompt.Text = "Format Time";
				this.txtFree_DataCheckEditing.Text = "MM/DD/YY hh:mm:ss";
				break;
			}
		}

		/// <summary>
		/// Returns "" when the edit in the editor is acceptable, or the first error message found.
		/// When Append is true, idx is ignored. Otherwise idx is the row being edited, which is
		/// left out of the duplicate-name and time-stamp checks.
		/// </summary>
		private string FreeTaskCheck(int idx, bool Append)
		{
			string[] keyWord = new string[]
			{
				"*",
				"TIME",
				"TIMES",
				"DATE",
				"DATES",
				"*BARTYPE",
				"DEVICEID",
				"RECORDL",
				"RECORDP",
				"ESCAPE",
				"RESTART",
				"QUITMAC",
				"DNCARE",
				"PWROFF",
				"ESCP",
				"PWDISABLE",
				"PWSTART",
				"PWNORM",
				"PWKM"
			};
			string fieldName = this.txtFree_FieldName.Text.Trim();
			// The record length is the sum of every field's Max from column 4, with the edited row
			// using the new Max. The check stops at the first running total above 255, so a total
			// of exactly 255 passes. For example, appending Max 60 to rows of 100, 100 and 100
			// gives 60, then 160, then 260, which is rejected.
			int recordLength = Append ? (int)this.nudFree_Max.Value : 0;
			if (fieldName == "")
			{
				return "The specified field name can not be blank !!";
			}
			// Appending is refused once 16 rows exist, so a task holds at most 16 fields.
			if (Append && this.lvwFreeTask.Items.Count >= 16)
			{
				return "Fields cannot exceed 16 !!";
			}
			for (int i = 0; i < this.lvwFreeTask.Items.Count; i++)
			{
				if (!Append && idx == i)
				{
					recordLength += (int)this.nudFree_Max.Value;
				}
				else
				{
					recordLength += int.Parse(this.lvwFreeTask.Items[i].SubItems[4].Text);
				}
				if (recordLength > 255)
				{
					return "Record length must be less than 255 !!";
				}
			}
			for (int i = 0; i < keyWord.Length; i++)
			{
				// Reserved names are compared in upper case, but the duplicate check below is
				// case-sensitive on trimmed text.
				if (fieldName.ToUpper() == keyWord[i])
				{
					return "System variable name can not be named !!";
				}
			}
			for (int i = 0; i < this.lvwFreeTask.Items.Count; i++)
			{
				if (Append || i != idx)
				{
					if (this.lvwFreeTask.Items[i].SubItems[1].Text.Trim() == fieldName)
					{
						return "The specified field name can't be repeated !!";
					}
				}
			}
			// At most one time-stamp field of any of the three time modes is allowed. Existing
			// rows are recognised by their mode text in column 2.
			if (this.cbxFree_InputMode.SelectedIndex == 3 || this.cbxFree_InputMode.SelectedIndex == 4 || this.cbxFree_InputMode.SelectedIndex == 5)
			{
				for (int i = 0; i < this.lvwFreeTask.Items.Count; i++)
				{
					if (Append || i != idx)
					{
						string mode = this.lvwFreeTask.Items[i].SubItems[2].Text.Trim();
						if (mode == "Long Time" || mode == "Short Time" || mode == "Format Time")
						{
							return "Time stamp has already existed !!";
						}
					}
				}
			}
			return "";
		}

		private void ToUpdateFreeTaskInfo(ref TaskDBS._FreeTask xFreeTask)
		{
			// Every change to the fields or to Looping is saved by passing m_FreeTask to
			// ChangeFreeTask.
			TaskDBS taskDBS = new TaskDBS();
			taskDBS.ChangeFreeTask(this.m_DevFile, ref xFreeTask);
			taskDBS = null;
		}

		private void FreeTaskInfoComponent()
		{
			this.btnFree_Download.Enabled = (this.lvwFreeTask.Items.Count > 0 && this.cbxComport.Items.Count > 0);
			this.btnFree_TaskModify.Enabled = (this.lvwFreeTask.Items.Count > 0);
			this.btnFree_TaskDelete.Enabled = (this.lvwFreeTask.Items.Count > 0);
			// Reordering needs at least two rows.
			this.btnFree_UP.Enabled = (this.lvwFreeTask.Items.Count > 1);
			this.btnFree_Down.Enabled = (this.lvwFreeTask.Items.Count > 1);
		}

		private void btnFree_TaskAppend_Click(object sender, EventArgs e)
		{
			string message = this.FreeTaskCheck(0, true);
			if (message == "")
			{
				int rowNumber = this.lvwFreeTask.Items.Count + 1;
				TaskDBS._FreeTaskInfo field = default(TaskDBS._FreeTaskInfo);
				byte mode = (byte)this.cbxFree_InputMode.SelectedIndex;
				char mark = '\u0018';
				string display = this.cbxFreeDate.Text + this.cbxSeperator.Text + this.cbxFreeTime.Text;
				string format = this.cbxFreeDate.Text + mark.ToString() + this.cbxSeperator.Text + mark.ToString() + this.cbxFreeTime.Text;
				// This text is parsed for every mode, so txtFree_MLength must hold an integer even
				// when the mode is not format time.
				int length = int.Parse(this.txtFree_MLength.Text);
				display = display.Replace("(Space)", " ");
				display = display.Replace("(None)", "");
				field.Name = this.txtFree_FieldName.Text.Trim();
				field.InputMode = mode;
				// A format-time field uses the fixed length for both Min and Max, takes its prompt
				// from txtFree_InputPro and is never stored. Its DataCheckEditing is the marked
				// format, and column 9 gets "" for the other modes.
				field.Min = ((mode != 5) ? (int)this.nudFree_Min.Value : length);
				field.Max = ((mode != 5) ? (int)this.nudFree_Max.Value : length);
				field.Prompt = ((mode != 5) ? this.txtFree_InputPrompt.Text : this.txtFree_InputPro.Text);
				field.Store = ((mode != 5) ? this.chkFree_Store.Checked : false);
				field.DataCheckEditing = ((mode != 5) ? this.txtFree_DataCheckEditing.Text : format);
				display = ((mode != 5) ? this.txtFree_DataCheckEditing.Text : display);
				format = ((mode != 5) ? "" : format);
				// The field is added to memory and saved before its row is added, so the row index
				// matches Info.
				this.m_FreeTask.Info.Add(field);
				this.ToUpdateFreeTaskInfo(ref this.m_FreeTask);
				ListViewItem listViewItem = this.lvwFreeTask.Items.Add(rowNumber.ToString());
				listViewItem.SubItems.Add(this.txtFree_FieldName.Text.Trim());
				listViewItem.SubItems.Add(this.cbxFree_InputMode.Text);
				listViewItem.SubItems.Add(field.Min.ToString());
				listViewItem.SubItems.Add(field.Max.ToString());
				listViewItem.SubItems.Add(field.Prompt);
				listViewItem.SubItems.Add(field.Store.ToString());
				listViewItem.SubItems.Add(display);
				listViewItem.SubItems.Add(this.cbxFree_InputMode.SelectedIndex.ToString());
				listViewItem.SubItems.Add(format);
				if (this.m_FreeTaskIndex >= 0)
				{
					// The previously highlighted row is reset to plain colors before the new row
					// takes the selection.
					this.lvwFreeTask.Items[this.m_FreeTaskIndex].BackColor = Color.White;
					this.lvwFreeTask.Items[this.m_FreeTaskIndex].ForeColor = Color.Black;
				}
				this.m_FreeTaskIndex = listViewItem.Index;
				listViewItem.Selected = true;
			}
			else
			{
				MessageBox.Show(message, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			this.FreeTaskInfoComponent();
		}

		private void btnFree_TaskModify_Click(object sender, EventArgs e)
		{
			// Nothing is modified while no field row is selected.
			if (this.lvwFreeTask.SelectedItems.Count <= 0)
			{
				return;
			}
			int index = this.lvwFreeTask.SelectedItems[0].Index;
			string message = this.FreeTaskCheck(index, false);
			if (message == "")
			{
				ListViewItem listViewItem = this.lvwFreeTask.SelectedItems[0];
				TaskDBS._FreeTaskInfo field = default(TaskDBS._FreeTaskInfo);
				byte mode = (byte)this.cbxFree_InputMode.SelectedIndex;
				char mark = '\u0018';
				string display = this.cbxFreeDate.Text + this.cbxSeperator.Text + this.cbxFreeTime.Text;
				string format = this.cbxFreeDate.Text + mark.ToString() + this.cbxSeperator.Text + mark.ToString() + this.cbxFreeTime.Text;
				int length = int.Parse(this.txtFree_MLength.Text);
				display = display.Replace("(Space)", " ");
				display = display.Replace("(None)", "");
				field.Name = this.txtFree_FieldName.Text.Trim();
				field.InputMode = mode;
				field.Min = ((mode != 5) ? (int)this.nudFree_Min.Value : length);
				field.Max = ((mode != 5) ? (int)this.nudFree_Max.Value : length);
				field.Prompt = ((mode != 5) ? this.txtFree_InputPrompt.Text : this.txtFree_InputPro.Text);
				field.Store = ((mode != 5) ? this.chkFree_Store.Checked : false);
				field.DataCheckEditing = ((mode != 5) ? this.txtFree_DataCheckEditing.Text : format);
				display = ((mode != 5) ? this.txtFree_DataCheckEditing.Text : display);
				format = ((mode != 5) ? "" : format);
				// Removing and then inserting at the same index keeps the field's position and the
				// Looping index.
				this.m_FreeTask.Info.RemoveAt(index);
				this.m_FreeTask.Info.Insert(index, field);
				this.ToUpdateFreeTaskInfo(ref this.m_FreeTask);
				listViewItem.SubItems[1].Text = this.txtFree_FieldName.Text.Trim();
				listViewItem.SubItems[2].Text = this.cbxFree_InputMode.Text;
				listViewItem.SubItems[3].Text = this.m_FreeTask.Info[index].Min.ToString();
				listViewItem.SubItems[4].Text = this.m_FreeTask.Info[index].Max.ToString();
				listViewItem.SubItems[5].Text = this.m_FreeTask.Info[index].Prompt;
				listViewItem.SubItems[6].Text = this.m_FreeTask.Info[index].Store.ToString();
				listViewItem.SubItems[7].Text = display;
				listViewItem.SubItems[8].Text = this.cbxFree_InputMode.SelectedIndex.ToString();
				listViewItem.SubItems[9].Text = format;
			}
			else
			{
				MessageBox.Show(message, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void btnFree_TaskDelete_Click(object sender, EventArgs e)
		{
			if (this.lvwFreeTask.Items.Count <= 0 || this.lvwFreeTask.SelectedItems.Count <= 0)
			{
				return;
			}
			if (MessageBox.Show("Are you sure to delete this field ?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				int index = this.lvwFreeTask.SelectedItems[0].Index;
				// The row and the field are removed at the same index, which keeps the list and
				// Info aligned.
				this.lvwFreeTask.Items.RemoveAt(index);
				this.m_FreeTask.Info.RemoveAt(index);
				// The looping field keeps its field; none is left when it is the one deleted.
				if (this.m_FreeTask.Looping >= index)
				{
					// For example, with Looping at 3, deleting index 1 moves it to 2. Deleting
					// index 3 clears it to -1, and deleting index 4 leaves it alone.
					this.m_FreeTask.Looping = ((this.m_FreeTask.Looping == index) ? -1 : (this.m_FreeTask.Looping - 1));
				}
				this.ToUpdateFreeTaskInfo(ref this.m_FreeTask);
				if (this.lvwFreeTask.Items.Count > 0)
				{
					// The row now at the deleted position is selected, or the last row if the
					// deleted one was last. Rows are then renumbered from 1.
					if (index <= this.lvwFreeTask.Items.Count - 1)
					{
						this.m_FreeTaskIndex = index;
					}
					else
					{
						this.m_FreeTaskIndex = this.lvwFreeTask.Items.Count - 1;
					}
					this.lvwFreeTask.Items[this.m_FreeTaskIndex].Selected = true;
					for (int i = 0; i < this.lvwFreeTask.Items.Count; i++)
					{
						this.lvwFreeTask.Items[i].SubItems[0].Text = (i + 1).ToString();
					}
				}
				else
				{
					this.m_FreeTaskIndex = -1;
				}
			}
			this.FreeTaskInfoComponent();
		}
	}
}
