using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using TaskGenNet;
using System.Data;
using System.Collections.Generic;
namespace WinTaskGen_Advenced_v5
{
	public partial class frmMain : Form
	{
		private void QueryFreeTaskInfo(int idx)
		{
			// The order here must match the InputMode byte values: InputMode is used directly as
			// an index into these items, and indexes 3, 4 and 5 are the time-stamp modes tested
			// elsewhere.
			string[] array = new string[]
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
			int num = array.Length - 1;
			for (int i = 0; i <= num; i++)
			{
				this.cbxFree_InputMode.Items.Add(array[i]);
			}
			// FreeTaskFromDatabase fills m_FreeTask for template serial idx, so the field list
			// below is rebuilt from the database copy, not from what was on screen.
			taskDBS.FreeTaskFromDatabase(this.m_DevFile, idx, ref this.m_FreeTask);
			this.lvwFreeTask.Items.Clear();
			int num2 = this.m_FreeTask.Info.Count - 1;
			for (int i = 0; i <= num2; i++)
			{
				int num3 = i + 1;
				// Each field row keeps a fixed column layout that the other handlers read by
				// index: 0 row number, 1 name, 2 mode text, 3 Min, 4 Max, 5 prompt, 6 Store as
				// "True"/"False", 7 check format for display, 8 mode index, 9 raw
				// DataCheckEditing.
				ListViewItem listViewItem = this.lvwFreeTask.Items.Add(num3.ToString());
				char[] chr = new char[]
				{
					'\u0018'
				};
				string[] array2 = this.m_FreeTask.Info[i].DataCheckEditing.Split(chr, StringSplitOptions.None);
				string text;
				if (array2.Length == 3)
				{
					text = array2[0] + array2[1] + array2[2];
				}
				else
				{
					text = array2[0];
				}
				string text2 = "";
				text = text.Replace("(Space)", " ");
				text = text.Replace("(None)", "");
				listViewItem.SubItems.Add(this.m_FreeTask.Info[i].Name);
				text2 = this.cbxFree_InputMode.Items[(int)this.m_FreeTask.Info[i].InputMode].ToString();
				listViewItem.SubItems.Add(text2);
				listViewItem.SubItems.Add(this.m_FreeTask.Info[i].Min.ToString());
				listViewItem.SubItems.Add(this.m_FreeTask.Info[i].Max.ToString());
				listViewItem.SubItems.Add(this.m_FreeTask.Info[i].Prompt);
				listViewItem.SubItems.Add(this.m_FreeTask.Info[i].Store.ToString());
				listViewItem.SubItems.Add(text);
				listViewItem.SubItems.Add(this.m_FreeTask.Info[i].InputMode.ToString());
				listViewItem.SubItems.Add(this.m_FreeTask.Info[i].DataCheckEditing);
			}
			// Looping is the index of the single checked field, or -1 when no field is checked.
			if (this.m_FreeTask.Looping >= 0)
			{
				this.lvwFreeTask.Items[this.m_FreeTask.Looping].Checked = true;
			}
			taskDBS.Dispose();
			taskDBS = null;
			// Select the first field so the editor shows it. With no fields, reset the editor to
			// defaults, with mode 2 ("Keyin + Scan") and Max at its upper bound.
			this.m_FreeTaskIndex = -1;
			if (this.m_FreeTask.Info.Count > 0)
			{
				this.m_FreeTaskIndex = 0;
				this.lvwFreeTask.Items[0].Selected = true;
			}
			else
			{
				this.txtFree_FieldName.Text = "";
				this.nudFree_Min.Value = new decimal(1);
				this.nudFree_Max.Value = this.nudFree_Max.Maximum;
				this.txtFree_InputPrompt.Text = "";
				this.txtFree_DataCheckEditing.Text = "";
				this.chkFree_Store.Checked = false;
				this.cbxFree_InputMode.SelectedIndex = 2;
			}
			this.FreeTaskInfoComponent();
		}

		/// <summary>
		/// With several templates selected, editing, export, download, new and rename are turned
		/// off because they act on one template only. Download also stays off while there are no
		/// COM ports listed.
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
				// Column 3 of a template row holds its database serial number, and column 1 holds
				// its name.
				int ser = int.Parse(this.lvwFree.SelectedItems[0].SubItems[3].Text);
				this.txtFreeTask_ProjectName.Text = this.lvwFree.SelectedItems[0].SubItems[1].Text;
				this.QueryFreeTaskInfo(ser);
				this.SelectedIndex(this.lvwFree, ref this.m_FreeIndex);
			}
			int num = this.lvwFree.Items.Count - 1;
			for (int i = 0; i <= num; i++)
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
			this.cbxFree_InputMode.Text = listViewItem.SubItems[2].Text;
			this.panFree_FormatTime.Visible = (this.cbxFree_InputMode.SelectedIndex == 5);
			// Index 5 is Format Time. Its parts come from column 9, and the stored separator is
			// turned back into the combo placeholders: a space becomes "(Space)" and an empty
			// string becomes "(None)".
			if (this.cbxFree_InputMode.SelectedIndex == 5)
			{
				this.txtFree_MLength.Text = listViewItem.SubItems[3].Text;
				this.txtFree_DCE.Text = listViewItem.SubItems[7].Text;
				char[] chr = new char[]
				{
					'\u0018'
				};
				string[] array = listViewItem.SubItems[9].Text.Split(chr, StringSplitOptions.None);
				if (array.Length == 3)
				{
					this.cbxFreeDate.Text = array[0];
					string a = array[1];
					if (a == " ")
					{
						this.cbxSeperator.Text = "(Space)";
					}
					else
					{
                        if (a == "") this.cbxSeperator.Text = "(None)";
                        else this.cbxSeperator.Text = a;
					}
					this.cbxFreeTime.Text = array[2];
				}
			}
			else
			{
				// These parse columns 3 and 4 as ints, so both must hold whole numbers within the
				// NumericUpDown range, or the assignment throws.
				this.nudFree_Min.Value = new decimal(checked(int.Parse(listViewItem.SubItems[3].Text)));
				this.nudFree_Max.Value = new decimal(checked(int.Parse(listViewItem.SubItems[4].Text)));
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
			if (this.lvwFreeTask.SelectedItems.Count <= 0)
			{
				return;
			}
			// At most one field can be checked as the looping field; checking one clears all the
			// others.
			if (e.Item.Checked)
			{
				int index = e.Item.Index;
				int num = this.lvwFreeTask.Items.Count - 1;
				for (int i = 0; i <= num; i++)
				{
					if (i != index)
					{
						this.lvwFreeTask.Items[i].Checked = false;
					}
				}
			}
			int looping = -1;
			int num2 = this.lvwFreeTask.Items.Count - 1;
			for (int j = 0; j <= num2; j++)
			{
				if (this.lvwFreeTask.Items[j].Checked)
				{
					looping = j;
					break;
				}
			}
			// The template is written back only when the looping index has actually changed.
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
			int num = -1;
			// AddFreeTask returns the new serial number when it is greater than zero, -1 when the
			// name already exists, and any other value on failure.
			num = taskDBS.AddFreeTask(this.m_DevFile, this.txtFreeTask_ProjectName.Text.Trim(), dateTime);
			if (num > 0)
			{
				int num2 = this.lvwFree.Items.Count - 1;
				for (int i = 0; i <= num2; i++)
				{
					this.lvwFree.Items[i].Selected = false;
				}
				// The row number is the list position plus one, and column 3 stores the serial
				// returned by the database.
				ListViewItem listViewItem = this.lvwFree.Items.Add((this.lvwFree.Items.Count + 1).ToString());
				listViewItem.SubItems.Add(this.txtFreeTask_ProjectName.Text.Trim());
				listViewItem.SubItems.Add(dateTime.ToString("yyyy/MM/dd HH:mm:ss"));
				listViewItem.SubItems.Add(num.ToString());
				this.lvwFree.Refresh();
				listViewItem.Selected = true;
				this.btnFree_Delete.Enabled = true;
				this.btnFree_Modify.Enabled = true;
			}
			else
			{
				if (num == -1)
				{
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

		private void AddTSFToDatabase(List<string> selfile)
		{
			TaskDBS taskDBS = new TaskDBS();
			int num = -1;
			int num2 = this.lvwFree.Items.Count - 1;
			for (int i = 0; i <= num2; i++)
			{
				this.lvwFree.Items[i].Selected = false;
			}
			int num3 = 0;
			int num4 = selfile.Count - 1;
			for (int i = num3; i <= num4; i++)
			{
				TaskDBS._FreeTask _FreeTask = default(TaskDBS._FreeTask);
				FileInfo fileInfo = new FileInfo(selfile[i]);
				string text = fileInfo.Name;
				bool flag = false;
				// The template name is the file name without its last extension. A name whose only
				// dot is at position 0 is kept whole.
				num = text.LastIndexOf(".");
				if (num > 0)
				{
					text = text.Substring(0, num);
				}
				taskDBS.FreeTaskFromFile(selfile[i], ref _FreeTask);
				// HasFreeTaskExist returns the serial of a template with that name, or -1.
				// Overwriting reuses that serial, so the existing list row is only reselected and
				// no new row is added.
				_FreeTask.SerNo = taskDBS.HasFreeTaskExist(this.m_DevFile, text);
				if (_FreeTask.SerNo != -1)
				{
					if (MessageBox.Show("The specified free task name [" + text + "] already exists, overwrite it ?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						taskDBS.ChangeFreeTask(this.m_DevFile, ref _FreeTask);
						int num5 = this.lvwFree.Items.Count - 1;
						for (int j = 0; j <= num5; j++)
						{
							if (this.lvwFree.Items[j].SubItems[1].Text == _FreeTask.Name)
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
					_FreeTask.SerNo = taskDBS.AddFreeTask(this.m_DevFile, _FreeTask.Name, _FreeTask.AccessTime);
					flag = _FreeTask.SerNo > 0;
					if (flag) taskDBS.ChangeFreeTask(this.m_DevFile, ref _FreeTask);
				}
				fileInfo = null;
				if (flag)
				{
					ListViewItem listViewItem = this.lvwFree.Items.Add((this.lvwFree.Items.Count + 1).ToString());
					listViewItem.SubItems.Add(_FreeTask.Name);
					listViewItem.SubItems.Add(_FreeTask.AccessTime.ToString("yyyy/MM/dd HH:mm:ss"));
					listViewItem.SubItems.Add(_FreeTask.SerNo.ToString());
					this.lvwFree.Refresh();
					listViewItem.Selected = true;
				}
			}
			// Buttons are enabled again after an import because the list may have been empty
			// before.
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
				List<string> list = new List<string>();
				// Files 1..n are queued first and the first selected name is queued last, so it is
				// imported last.
				int num = checked(openFileDialog.FileNames.Length - 1);
				int num2 = 1;
				int num3 = num;
				for (int i = num2; i <= num3; i++)
				{
					list.Add(openFileDialog.FileNames[i]);
				}
				list.Add(openFileDialog.FileNames[0]);
				this.AddTSFToDatabase(list);
			}
			openFileDialog = null;
		}

		private void lvwFree_DragDrop(object sender, DragEventArgs e)
		{
			string[] array = (string[])e.Data.GetData(DataFormats.FileDrop, false);
			List<string> list = new List<string>();
			int num = checked(array.Length - 1);
			for (int i = 0; i <= num; i++)
			{
				FileInfo fileInfo = new FileInfo(array[i]);
				string a = fileInfo.Name.ToUpper();
				// The extension check is case-insensitive and needs at least one character before
				// ".TSF".
				if (a.Length >= 5 && a.Substring(a.Length - 4, 4) == ".TSF")
				{
					list.Add(array[i]);
				}
			}
			if (list.Count > 0)
			{
				this.AddTSFToDatabase(list);
			}
		}

		private void lvwFree_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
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
			int num = this.lvwFree.SelectedItems[0].Index;
			if (MessageBox.Show("Are you sure to delete this free task [" + this.txtFreeTask_ProjectName.Text + "]?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				TaskDBS taskDBS = new TaskDBS();
				// Each pass deletes the current first selected row. The loop runs once for each
				// row that was selected when it started. A row whose database delete fails stays
				// in the list, unselected, so the next pass takes the next row.
				int num2 = this.lvwFree.SelectedItems.Count - 1;
				int num3 = 0;
                int j = num2;
                for (int i = j; i >= num3; i += -1)
				{
					ListViewItem listViewItem = this.lvwFree.SelectedItems[0];
					int num4 = int.Parse(listViewItem.SubItems[3].Text);
					num = this.lvwFree.SelectedItems[0].Index;
					if (taskDBS.DeleteFreeTask(this.m_DevFile, num4))
					{
						this.lvwFree.Items.RemoveAt(num);
					}
					else listViewItem.Selected = false;
					this.lvwFree.Refresh();
				}
				if (this.lvwFree.Items.Count > 0)
				{
					// After deleting, the same position is selected, or the last row if that
					// position is now past the end. Row numbers are then recomputed to stay
					// consecutive.
					if (num <= this.lvwFree.Items.Count - 1)
					{
						this.m_FreeIndex = num;
					}
					else
					{
						this.m_FreeIndex = this.lvwFree.Items.Count - 1;
					}
					this.lvwFree.Items[this.m_FreeIndex].Selected = true;
					int num5 = this.lvwFree.Items.Count - 1;
					for (int i = 0; i <= num5; i++)
					{
						this.lvwFree.Items[i].SubItems[0].Text = (i + 1).ToString();
					}
				}
				else
				{
					// With no templates left, the field editor is cleared and disabled.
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
				string text = this.txtFreeTask_ProjectName.Text.Trim();
				DateTime dateTime = DateTime.Now;
				int num = -1;
				// ChangeFreeTaskName returns 0 on success and -1 when another template already
				// uses the name. The list row is updated only on success.
				num = taskDBS.ChangeFreeTaskName(this.m_DevFile, text, dateTime, ser);
				if (num == 0)
				{
					this.m_FreeTask.Name = text;
					listViewItem.SubItems[1].Text = this.txtFreeTask_ProjectName.Text;
					listViewItem.SubItems[2].Text = dateTime.ToString("yyyy/MM/dd HH:mm:ss");
				}
				else
				{
					if (num == -1)
					{
						MessageBox.Show("Specified free task name [" + text + "] can't be repeated !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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
			// The time modes (3, 4, 5) use fixed names, lengths and formats, so their inputs are
			// locked and preset below.
			this.txtFree_FieldName.Enabled = (selectedIndex != 3 && selectedIndex != 4 && selectedIndex != 5);
			this.nudFree_Min.Enabled = (selectedIndex != 3 && selectedIndex != 4 && selectedIndex != 5);
			this.nudFree_Max.Enabled = (selectedIndex != 3 && selectedIndex != 4 && selectedIndex != 5);
			this.txtFree_InputPrompt.Enabled = (selectedIndex != 3 && selectedIndex != 4 && selectedIndex != 5);
			this.panStoreIntoField.Enabled = (selectedIndex != 3 && selectedIndex != 4 && selectedIndex != 5);
			this.panFree_FormatTime.Visible = (selectedIndex == 5);
			this.panFree_Common.Visible = !(selectedIndex == 5);
			int num = selectedIndex;
			switch (num)
			{
			case 3:
				this.chkFree_Store.Checked = false;
				this.txtFree_FieldName.Text = "TIMELONG";
				this.nudFree_Min.Value = new decimal(16);
				this.nudFree_Max.Value = new decimal(16);
				this.txtFree_InputPrompt.Text = "Input Time long";
				this.txtFree_DataCheckEditing.Text = "nnnnnnnnnnnnnnnn";
				break;
			case 4:
				this.chkFree_Store.Checked = false;
				this.txtFree_FieldName.Text = "TIMESHOT";
				this.nudFree_Min.Value = new decimal(8);
				this.nudFree_Max.Value = new decimal(8);
				this.txtFree_InputPrompt.Text = "Input Time short";
				this.txtFree_DataCheckEditing.Text = "nnnnnnnn";
				break;
			case 5:
				this.cbxFreeDate.Text = "MM/DD/YY";
				this.cbxSeperator.Text = "(Space)";
				this.cbxFreeTime.Text = "hh:mm:ss";
				this.chkFree_Store.Checked = false;
				this.txtFree_FieldName.Text = "FMTTIME";
				// 17 is the length of "MM/DD/YY hh:mm:ss": 8 date characters, 1 separator and 8
				// time characters.
				this.nudFree_Min.Value = new decimal(17);
				this.nudFree_Max.Value = new decimal(17);
				this.txtFree_InputPrompt.Text = "Format Time";
				this.txtFree_DataCheckEditing.Text = "MM/DD/YY hh:mm:ss";
				break;
			}
		}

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
			string text = this.txtFree_FieldName.Text.Trim();
			// When appending, the sum starts with the new field's Max. When modifying, the edited
			// row's stored Max is replaced by the editor value inside the loop. The check runs per
			// row, so it stops at the first running total over 255.
			int num = Append ? (int)this.nudFree_Max.Value : 0;
			if (text == "")
			{
				return "The specified field name can not be blank !!";
			}
			if (Append && this.lvwFreeTask.Items.Count >= 16)
			{
				return "Fields cannot exceed 16 !!";
			}
			int num2 = this.lvwFreeTask.Items.Count - 1;
			for (int i = 0; i <= num2; i++)
			{
				if (!Append && idx == i)
				{
					num += (int)this.nudFree_Max.Value;
				}
				else
				{
					num += int.Parse(this.lvwFreeTask.Items[i].SubItems[4].Text);
				}
				if (num > 255)
				{
					return "Record length must be less than 255 !!";
				}
			}
			int num3 = keyWord.Length - 1;
			for (int i = 0; i <= num3; i++)
			{
				// Reserved names are matched case-insensitively. The duplicate check below
				// compares trimmed names case-sensitively and skips the row being edited.
				if (text.ToUpper() == keyWord[i])
				{
					return "System variable name can not be named !!";
				}
			}
			int num4 = this.lvwFreeTask.Items.Count - 1;
			for (int i = 0; i <= num4; i++)
			{
				if (Append || i != idx)
				{
					if (this.lvwFreeTask.Items[i].SubItems[1].Text.Trim() == text)
					{
						return "The specified field name can't be repeated !!";
					}
				}
			}
			// A template may hold only one time-stamp field of any of the three time types.
			if (this.cbxFree_InputMode.SelectedIndex == 3 || this.cbxFree_InputMode.SelectedIndex == 4 || this.cbxFree_InputMode.SelectedIndex == 5)
			{
				int num5 = this.lvwFreeTask.Items.Count - 1;
				for (int i = 0; i <= num5; i++)
				{
					if (Append || i != idx)
					{
						string a = this.lvwFreeTask.Items[i].SubItems[2].Text.Trim();
						if (a == "Long Time" || a == "Short Time" || a == "Format Time")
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
			TaskDBS taskDBS = new TaskDBS();
			taskDBS.ChangeFreeTask(this.m_DevFile, ref xFreeTask);
			taskDBS = null;
		}

		private void FreeTaskInfoComponent()
		{
			this.btnFree_Download.Enabled = (this.lvwFreeTask.Items.Count > 0 && this.cbxComport.Items.Count > 0);
			this.btnFree_TaskModify.Enabled = (this.lvwFreeTask.Items.Count > 0);
			this.btnFree_TaskDelete.Enabled = (this.lvwFreeTask.Items.Count > 0);
			this.btnFree_UP.Enabled = (this.lvwFreeTask.Items.Count > 1);
			this.btnFree_Down.Enabled = (this.lvwFreeTask.Items.Count > 1);
		}

		private void btnFree_TaskAppend_Click(object sender, EventArgs e)
		{
			string text = this.FreeTaskCheck(0, true);
			if (text == "")
			{
				int num = this.lvwFreeTask.Items.Count + 1;
				TaskDBS._FreeTaskInfo _FreeTaskInfo = default(TaskDBS._FreeTaskInfo);
				// The mode byte is the combo index and follows the order of the mode list.
				byte b = (byte)this.cbxFree_InputMode.SelectedIndex;
				char c = '\u0018';
				string text2 = this.cbxFreeDate.Text + this.cbxSeperator.Text + this.cbxFreeTime.Text;
				string text3 = string.Concat(new string[]
				{
					this.cbxFreeDate.Text,
					c.ToString(),
					this.cbxSeperator.Text,
					c.ToString(),
					this.cbxFreeTime.Text
				});
				int num2 = int.Parse(this.txtFree_MLength.Text);
				text2 = text2.Replace("(Space)", " ");
				text2 = text2.Replace("(None)", "");
				_FreeTaskInfo.Name = this.txtFree_FieldName.Text.Trim();
				_FreeTaskInfo.InputMode = b;
				// For Format Time, Min and Max both take the length typed in txtFree_MLength, and
				// Store is always false. int.Parse throws if that box does not hold a whole
				// number, even when the mode is not Format Time.
				_FreeTaskInfo.Min = ((b != 5) ? (int)this.nudFree_Min.Value : num2);
				_FreeTaskInfo.Max = ((b != 5) ? (int)this.nudFree_Max.Value : num2);
				_FreeTaskInfo.Prompt = ((b != 5) ? this.txtFree_InputPrompt.Text : this.txtFree_InputPro.Text);
				_FreeTaskInfo.Store = ((b != 5) ? this.chkFree_Store.Checked : false);
				_FreeTaskInfo.DataCheckEditing = ((b != 5) ? this.txtFree_DataCheckEditing.Text : text3);
				text2 = ((b != 5) ? this.txtFree_DataCheckEditing.Text : text2);
				text3 = ((b != 5) ? "" : text3);
				// Info and the list rows are kept in the same order, so a row's index is its index
				// in Info.
				this.m_FreeTask.Info.Add(_FreeTaskInfo);
				this.ToUpdateFreeTaskInfo(ref this.m_FreeTask);
				ListViewItem listViewItem = this.lvwFreeTask.Items.Add(num.ToString());
				listViewItem.SubItems.Add(this.txtFree_FieldName.Text.Trim());
				listViewItem.SubItems.Add(this.cbxFree_InputMode.Text);
				listViewItem.SubItems.Add(_FreeTaskInfo.Min.ToString());
				listViewItem.SubItems.Add(_FreeTaskInfo.Max.ToString());
				listViewItem.SubItems.Add(_FreeTaskInfo.Prompt);
				listViewItem.SubItems.Add(_FreeTaskInfo.Store.ToString());
				listViewItem.SubItems.Add(text2);
				listViewItem.SubItems.Add(this.cbxFree_InputMode.SelectedIndex.ToString());
				listViewItem.SubItems.Add(text3);
				// The previously highlighted row is reset to normal colours before the new row
				// takes the selection.
				if (this.m_FreeTaskIndex >= 0)
				{
					this.lvwFreeTask.Items[this.m_FreeTaskIndex].BackColor = Color.White;
					this.lvwFreeTask.Items[this.m_FreeTaskIndex].ForeColor = Color.Black;
				}
				this.m_FreeTaskIndex = listViewItem.Index;
				listViewItem.Selected = true;
			}
			else
			{
				MessageBox.Show(text, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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
			string text = this.FreeTaskCheck(index, false);
			if (text == "")
			{
				ListViewItem listViewItem = this.lvwFreeTask.SelectedItems[0];
				TaskDBS._FreeTaskInfo _FreeTaskInfo = default(TaskDBS._FreeTaskInfo);
				byte b = (byte)this.cbxFree_InputMode.SelectedIndex;
				char c = '\u0018';
				string text2 = this.cbxFreeDate.Text + this.cbxSeperator.Text + this.cbxFreeTime.Text;
				string text3 = string.Concat(new string[]
				{
					this.cbxFreeDate.Text,
					c.ToString(),
					this.cbxSeperator.Text,
					c.ToString(),
					this.cbxFreeTime.Text
				});
				int num = int.Parse(this.txtFree_MLength.Text);
				text2 = text2.Replace("(Space)", " ");
				text2 = text2.Replace("(None)", "");
				_FreeTaskInfo.Name = this.txtFree_FieldName.Text.Trim();
				_FreeTaskInfo.InputMode = b;
				_FreeTaskInfo.Min = ((b != 5) ? (int)this.nudFree_Min.Value : num);
				_FreeTaskInfo.Max = ((b != 5) ? (int)this.nudFree_Max.Value : num);
				_FreeTaskInfo.Prompt = ((b != 5) ? this.txtFree_InputPrompt.Text : this.txtFree_InputPro.Text);
				_FreeTaskInfo.Store = ((b != 5) ? this.chkFree_Store.Checked : false);
				_FreeTaskInfo.DataCheckEditing = ((b != 5) ? this.txtFree_DataCheckEditing.Text : text3);
				text2 = ((b != 5) ? this.txtFree_DataCheckEditing.Text : text2);
				text3 = ((b != 5) ? "" : text3);
				// Removing and then inserting at the same index replaces the field while keeping
				// its position and the looping index.
				this.m_FreeTask.Info.RemoveAt(index);
				this.m_FreeTask.Info.Insert(index, _FreeTaskInfo);
				this.ToUpdateFreeTaskInfo(ref this.m_FreeTask);
				listViewItem.SubItems[1].Text = this.txtFree_FieldName.Text.Trim();
				listViewItem.SubItems[2].Text = this.cbxFree_InputMode.Text;
				listViewItem.SubItems[3].Text = this.m_FreeTask.Info[index].Min.ToString();
				listViewItem.SubItems[4].Text = this.m_FreeTask.Info[index].Max.ToString();
				listViewItem.SubItems[5].Text = this.m_FreeTask.Info[index].Prompt;
				listViewItem.SubItems[6].Text = this.m_FreeTask.Info[index].Store.ToString();
				listViewItem.SubItems[7].Text = text2;
				listViewItem.SubItems[8].Text = this.cbxFree_InputMode.SelectedIndex.ToString();
				listViewItem.SubItems[9].Text = text3;
			}
			else
			{
				MessageBox.Show(text, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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
				// The row and its Info entry are removed at the same index so the two stay aligned
				// before the template is saved.
				this.lvwFreeTask.Items.RemoveAt(index);
				this.m_FreeTask.Info.RemoveAt(index);
				// The looping field keeps its field; none is left when it is the one deleted.
				if (this.m_FreeTask.Looping >= index)
				{
					this.m_FreeTask.Looping = ((this.m_FreeTask.Looping == index) ? -1 : (this.m_FreeTask.Looping - 1));
				}
				this.ToUpdateFreeTaskInfo(ref this.m_FreeTask);
				if (this.lvwFreeTask.Items.Count > 0)
				{
					if (index <= this.lvwFreeTask.Items.Count - 1)
					{
						this.m_FreeTaskIndex = index;
					}
					else
					{
						this.m_FreeTaskIndex = this.lvwFreeTask.Items.Count - 1;
					}
					this.lvwFreeTask.Items[this.m_FreeTaskIndex].Selected = true;
					int num = this.lvwFreeTask.Items.Count - 1;
					for (int i = 0; i <= num; i++)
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
