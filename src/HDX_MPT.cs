/*
 * Edits an HDX-MPT tag page by page through a device connection, keeping a form and a grid in
 * step. The fields in the Tag Data box are parsed, clamped and packed into an 8-byte block with a
 * CRC16, which refreshes grid row 0 and marks it orange. Read, Write and Lock each run on a
 * background thread started by a button. Reading fills the fields and grid from the tag. Writing
 * and locking send only the rows whose cells are orange, then turn those cells white on success,
 * so orange means pending.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace Priretra
{
	public partial class HDX_MPT : Form
	{
		/// <summary>
		/// Held but not used by any method shown here; errors are formatted through the static
		/// Form1.InfoError instead.
		/// </summary>
		private Form1 m_form1;
		/// <summary>
		/// Static, so the flag is shared by every open instance of this form; each button handler
		/// returns without effect while it is set, and each worker thread clears it when done.
		/// </summary>
		private static bool bool_ThreadIsRunning = false;
		/// <summary>
		/// Byte positions of the CRC in g_byt_Data, matching the literal 8 and 9 used when the CRC
		/// is stored and displayed.
		/// </summary>
		private const int INDEX_CRC_LOW = 8;
		private const int INDEX_CRC_HIGH = 9;
		private DleProtocol MyDleDevice;

		/// <summary>
		/// Number of tag pages handled; grid row i stands for page i + 1, so pages 1 to 17 are
		/// read, written and locked.
		/// </summary>
		private const int PAGES = 17;



		/// <summary>
		/// DleDevice is the link used for every connection check and every page read, write and
		/// lock; the str_Access argument is not stored.
		/// </summary>
		public HDX_MPT(Form1 form1, DleProtocol DleDevice, string str_Access)
		{
			m_form1 = form1;
			MyDleDevice = DleDevice;
			InitializeComponent();
		}


		



		#region getDataFromScreenAndCalcCRC16

		/// <summary>
		/// Shared handler for every field and both check boxes, so any edit rebuilds the whole
		/// first block. Writing a clamped value back into a text box raises TextChanged again, but
		/// that second pass finds a value already in range and stops.
		/// </summary>
		private void textBox_TextChanged(object sender, EventArgs e)
		{
			UInt16 countryCode = 0;
			try
			{
				countryCode = Convert.ToUInt16(txt_CountryCode.Text);
				// 1023 is the largest value that fits in 10 bits; text that does not parse falls
				// back to 999.
				if (countryCode > 1023)
				{
					countryCode = 1023;
					txt_CountryCode.Text = "1023";
				}
			}
			catch (Exception)
			{ countryCode = 999; txt_CountryCode.Text = "999"; }
			Int64 nid = 0;
			try
			{
				nid = Convert.ToInt64(txt_Nid.Text);
				if (nid < 0) { nid = 0; txt_Nid.Text = "0"; }
				// 274877906943 is 2^38 − 1, the largest 38-bit value; text that does not parse
				// falls back to 1.
				if (nid > 274877906943) { nid =  274877906943; txt_Nid.Text = "274877906943"; }
			}
			catch (Exception) { nid = 1; txt_Nid.Text = "1"; }
			byte retaggingCounter = 0;
			try
			{
				retaggingCounter = Convert.ToByte(txt_RetagingCounter.Text);
				// The caps 0x07, 0x1F and 0x3F keep these fields within 3, 5 and 6 bits;
				// unparseable text, including a negative number, becomes 0.
				if (retaggingCounter > 0x07) { retaggingCounter = 0x07; txt_RetagingCounter.Text = "7"; }
			}
			catch (Exception) { retaggingCounter = 0; txt_RetagingCounter.Text = "0"; }
			byte userinformation = 0;
			try
			{
				userinformation = Convert.ToByte(txt_UserInformation.Text);
				if (userinformation > 0x1F) { userinformation = 0x1F; txt_UserInformation.Text = "31"; }
			}
			catch (Exception) { userinformation = 0; txt_UserInformation.Text = "0"; }
			byte reservedZone = 0;
			try
			{
				reservedZone = Convert.ToByte(txt_ReservedZone.Text);
				if (reservedZone > 0x3F) { reservedZone = 0x3F; txt_ReservedZone.Text = "63"; }
			}
			catch (Exception) { reservedZone = 0; txt_ReservedZone.Text = "0"; }


			// RFID_Tag packs the fields into the 64-bit block read back from Data64Bit.
			RFID_Tag tmpTag = new RFID_Tag();
			tmpTag.Nid = nid;
			tmpTag.CountryCode = countryCode;
			tmpTag.AnimalFlag = checkBox_AnimalFlag.Checked;
			tmpTag.RetaggingCounter = retaggingCounter;
			tmpTag.UserInformation = userinformation;
			tmpTag.ReservedZone = reservedZone;
			tmpTag.DataBlock = checkBox_dataBlock.Checked;

			// Only the first 8 bytes of the 13-byte buffer take the block, and the CRC is computed
			// over exactly those 8.
			MyTools.Array_cpy(ref g_byt_Data, tmpTag.Data64Bit, 8);
			Priretra.CRC16 crc16 = new CRC16();
			crc16.calc(ref g_byt_Data, 8);
			g_byt_Data[8] = crc16.BytCrcLow;
			g_byt_Data[9] = crc16.BytCrcHigh;
			// Shown high byte first, so a CRC with high byte 0x12 and low byte 0x34 reads 0x1234.
			ThreadSafe.Set_TextBox_Text (txt_CRC16, "0x" + MyTools.Convert_BYTE_to_HEX(g_byt_Data[9]) + MyTools.Convert_BYTE_to_HEX(g_byt_Data[8]));

			// Only has an effect when the grid already holds a row whose Page cell reads 1.
			update_DataGrid_Row1(g_byt_Data);
		}



		#endregion


		#region btn_Read_Clicked/Thread

		/// <summary>
		/// Runs the read on a background thread so the form stays responsive; a click without a
		/// connection only updates the info line.
		/// </summary>
		private void btn_Read_Tag_Click(object sender, EventArgs e)
		{
			if (!MyDleDevice.IsConnectionOk())
			{
				txt_Info.Text = "Info: No Connection to Device";
				return;
			}
			if (bool_ThreadIsRunning != false) return;

			Thread Readthread = new Thread(HdxMp_Read_Thread);
			Readthread.IsBackground = true;
			Readthread.Start();
		}

		/// <summary>
		/// The progress bar is reset before the flag is cleared, so it is back at zero by the time
		/// a new operation can start.
		/// </summary>
		private void HdxMp_Read_Thread()
		{
			bool_ThreadIsRunning = true;
			HdxMp_Read_Tag();
			ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 0);
			bool_ThreadIsRunning = false;
		}
		#endregion

		/// <summary>
		/// Page 1 is decoded into the fields as well as shown in the grid; pages 2 to 17 only add
		/// grid rows. The method returns the last device result, 0 meaning success.
		/// </summary>
		private int HdxMp_Read_Tag()
		{
			ThreadSafe.Set_DataGridView_ClearRows(dataGridView_TagData); 
			byte[] byt_Data = new byte[8];
			int int_Result = 0;
			byte bytPage = 1;
			ThreadSafe.Set_TextBox_Text(txt_Info, "Info: read HDX-MPT ( Page " + bytPage.ToString() + "):");
			// Progress is page × 5, so page 1 shows 5 and page 17 shows 85.
			ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, bytPage * 5);
			int_Result = MyDleDevice.Hdx_Mp_Read(bytPage, ref byt_Data);
			if (int_Result == 0)
			{
				RFID_Tag tmpTag = new RFID_Tag();
				byte[] byt_Data_tmp = new byte[8];
				MyTools.Array_cpy(ref byt_Data_tmp, byt_Data, 8);
				tmpTag.Data64Bit = byt_Data_tmp;
				ThreadSafe.Set_TextBox_Text(txt_CountryCode, tmpTag.CountryCode.ToString());	
				ThreadSafe.Set_TextBox_Text(txt_Nid, tmpTag.Nid.ToString());
				ThreadSafe.Set_CheckBox_Checked(checkBox_AnimalFlag, tmpTag.AnimalFlag);
				ThreadSafe.Set_TextBox_Text(txt_RetagingCounter, tmpTag.RetaggingCounter.ToString());
				ThreadSafe.Set_TextBox_Text(txt_UserInformation, tmpTag.UserInformation.ToString());
				ThreadSafe.Set_TextBox_Text(txt_ReservedZone, tmpTag.ReservedZone.ToString());
				ThreadSafe.Set_CheckBox_Checked(checkBox_dataBlock, tmpTag.DataBlock);
				ThreadSafe.Set_Label_Text(lab_TagType, "Tag Type: " + MyTools.Convert_HDX_Data_to_TagType(byt_Data));
				// Copies the read data into g_byt_Data, whose bytes 8 and 9 are the CRC shown
				// next.
				MyTools.Array_cpy(ref g_byt_Data, byt_Data, g_byt_Data.Length);
				ThreadSafe.Set_TextBox_Text(txt_CRC16, "0x" + MyTools.Convert_BYTE_to_HEX(byt_Data[9]) + MyTools.Convert_BYTE_to_HEX(byt_Data[8]));
				add_DataGrid_Row(byt_Data);
			}
			else
			{ ThreadSafe.Set_Label_Text(lab_TagType, "Tag Type: none"); }

			// Once any read fails, the loop makes no further reads and breaks, so the grid ends at
			// the last good page and the failing code is the one reported.
			for (bytPage = 2; bytPage <= PAGES; bytPage++)
			{
				ThreadSafe.Set_TextBox_Text(txt_Info, "Info: read HDX-MPT ( Page " + bytPage.ToString() + "):");
                ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, bytPage * 5);
				if (int_Result == 0)
					int_Result = MyDleDevice.Hdx_Mp_Read(bytPage, ref byt_Data);
				if (int_Result == 0)
					add_DataGrid_Row(byt_Data);
				else
					break;
			}
			// Appends the text for the final result code to the last progress message.
			ThreadSafe.Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(int_Result));
			return int_Result;
		}

		#region Helpfunctions - DataGridFunctions

		/// <summary>
		/// Rewrites row 0 from a computed block and colours its data cells orange so Write will
		/// send it. Returns false, changing nothing, if the grid is empty or row 0's Page cell is
		/// not 1.
		/// </summary>
		private bool update_DataGrid_Row1(byte[] byt_Data)
		{
			// Neither local is used; the Lock cell is set from the same bit directly.
			byte bytBlockLength = (byte)(byt_Data[10] >> 2);
			bool boolData = (byt_Data[10] & 0x02) == 0x02 ? true : false;

			if (dataGridView_TagData.RowCount == 0) return false;
			if (dataGridView_TagData.Rows[0].Cells[0].Value.ToString() != "1") return false;
			dataGridView_TagData.Rows[0].Cells[1].Value = MyTools.Convert_BYTE_to_HEX(byt_Data[7]);
			dataGridView_TagData.Rows[0].Cells[2].Value = MyTools.Convert_BYTE_to_HEX(byt_Data[6]);
			dataGridView_TagData.Rows[0].Cells[3].Value = MyTools.Convert_BYTE_to_HEX(byt_Data[5]);
			dataGridView_TagData.Rows[0].Cells[4].Value = MyTools.Convert_BYTE_to_HEX(byt_Data[4]);
			dataGridView_TagData.Rows[0].Cells[5].Value = MyTools.Convert_BYTE_to_HEX(byt_Data[3]);
			dataGridView_TagData.Rows[0].Cells[6].Value = MyTools.Convert_BYTE_to_HEX(byt_Data[2]);
			dataGridView_TagData.Rows[0].Cells[7].Value = MyTools.Convert_BYTE_to_HEX(byt_Data[1]);
			dataGridView_TagData.Rows[0].Cells[8].Value = MyTools.Convert_BYTE_to_HEX(byt_Data[0]);
			dataGridView_TagData.Rows[0].Cells[9].Value = MyTools.Convert_BYTE_to_HEX(byt_Data[9]);
			dataGridView_TagData.Rows[0].Cells[10].Value = MyTools.Convert_BYTE_to_HEX(byt_Data[8]);
			dataGridView_TagData.Rows[0].Cells[11].Value = (byt_Data[10] & 0x02) == 0x02 ? true : false;
			dataGridView_TagData_set_BackColor_Row_Data(0, System.Drawing.Color.Orange);
			return true;
		}
		/// <summary>
		/// The Page cell holds byte 10 shifted right by 2, and the Lock box is bit 1 of byte 10.
		/// Data bytes appear from byte 7 down to byte 0, then CRC high (byte 9) and CRC low (byte
		/// 8).
		/// </summary>
		private void add_DataGrid_Row(byte[] byt_Data)
		{
			byte bytBlockLength =  (byte)(byt_Data[10] >> 2);
			bool boolData = (byt_Data[10] & 0x02) == 0x02 ? true : false;
			object[] rowobj = {bytBlockLength.ToString(),
				MyTools.Convert_BYTE_to_HEX(byt_Data[7]),
				MyTools.Convert_BYTE_to_HEX(byt_Data[6]),
				MyTools.Convert_BYTE_to_HEX(byt_Data[5]),
				MyTools.Convert_BYTE_to_HEX(byt_Data[4]),
				MyTools.Convert_BYTE_to_HEX(byt_Data[3]),
				MyTools.Convert_BYTE_to_HEX(byt_Data[2]),
				MyTools.Convert_BYTE_to_HEX(byt_Data[1]),
				MyTools.Convert_BYTE_to_HEX(byt_Data[0]),
				MyTools.Convert_BYTE_to_HEX(byt_Data[9]),
				MyTools.Convert_BYTE_to_HEX(byt_Data[8]),
				boolData
				};
			ThreadSafe.Set_DataGridView_AddRow(dataGridView_TagData, rowobj);
		}

		/// <summary>
		/// Columns 1 to 10 are the data and CRC cells; the Page column 0 and Lock column 11 are
		/// left untouched.
		/// </summary>
		private void dataGridView_TagData_set_BackColor_Row_Data(int int_Row, System.Drawing.Color cl_Value)
		{
			for (int i = 1; i < 11; i++)
			{
				ThreadSafe.Set_DataGridView_Color(dataGridView_TagData, int_Row, i, cl_Value);
			}
		}
		private void dataGridView_TagData_set_BackColor_Row_Lock(int int_Row, System.Drawing.Color cl_Value)
		{
			ThreadSafe.Set_DataGridView_Color(dataGridView_TagData, int_Row, 11, cl_Value);
		}
		/// <summary>
		/// Each accepted edit turns its cell orange, which marks the row for Write (columns 1 to
		/// 10) or Lock (column 11).
		/// </summary>
		private void dataGridView_TagData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (dataGridView_TagData.SelectedCells.Count != 1) return;
			// Mono also raises it for the cells of a row the read adds; only the edited (selected) cell counts.
			if (!dataGridView_TagData.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected) return;
			if (dataGridView_TagData.SelectedCells[0].Value == null) return;
			// The Page column is not an editable byte.
			if (e.ColumnIndex == 0) return;
			if (e.ColumnIndex < 11)
			{
				// Normalises the typed text by round-tripping it through a byte, so every data
				// cell holds text that Write can convert back.
				byte ch = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
				// Mono raises CellValueChanged again for an unchanged value, so only a changed text is written back.
				if (dataGridView_TagData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != MyTools.Convert_BYTE_to_HEX(ch))
					dataGridView_TagData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = MyTools.Convert_BYTE_to_HEX(ch);
			}
			dataGridView_TagData.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = System.Drawing.Color.Orange;
		}
		/// <summary>
		/// A row counts as changed if any of its ten data cells is orange; rows beyond the grid
		/// count as unchanged.
		/// </summary>
		private bool dataGridView_TagData_is_BackColor_Orange_Data(int int_Row)
		{
			if (dataGridView_TagData.RowCount <= int_Row) return false;
			for (int i = 1; i < 11; i++)
			{
				if (dataGridView_TagData.Rows[int_Row].Cells[i].Style.BackColor == System.Drawing.Color.Orange)
					return true;
			}
			return false;
		}
		private bool dataGridView_TagData_is_BackColor_Orange_Lock(int int_Row)
		{
			if (dataGridView_TagData.RowCount <= int_Row) return false;
			if (dataGridView_TagData.Rows[int_Row].Cells[11].Style.BackColor == System.Drawing.Color.Orange)
				return true;
			else
				return false;
		}

		#endregion

		#region btn_Write_Click/Thread

		private void btn_Write_Tag_Click(object sender, EventArgs e)
		{
			if (!MyDleDevice.IsConnectionOk())
			{
				txt_Info.Text = "Info: No Connection to Device";
				return;
			}

			if (bool_ThreadIsRunning != false) return;
			Thread Writethread = new Thread(HdxMp_Write_Thread);
			Writethread.IsBackground = true;
			Writethread.Start();
		}

		private void HdxMp_Write_Thread()
		{
			bool_ThreadIsRunning = true;
			HdxMp_Write_Tag();
			ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 0);
			bool_ThreadIsRunning = false;
		}

		/// <summary>
		/// Writes every orange row as page i + 1 and stops at the first error; rows already written
		/// turn white, so a retry resends only the rest.
		/// </summary>
		private int HdxMp_Write_Tag()
		{
			byte[] byt_Data = new byte[10];
			int int_Result = 0;
			int int_AnzahlOrangeZeilen = 0;
			for (int i = 0; i < PAGES; i++)
			{
				if (dataGridView_TagData_is_BackColor_Orange_Data(i)) int_AnzahlOrangeZeilen++;
			}
			// Returning here also keeps the progress step below from dividing by zero.
			if (int_AnzahlOrangeZeilen == 0) 
			{ 
				MessageBox.Show("There are no data/pages to write."); 
				return 0; 
			}
			int int_jj;

			ThreadSafe.Set_TextBox_Text(txt_Info, "Info: write HDX-MPT:");
            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 1);

			int_jj = 1;
			for (int i = 0; i < PAGES; i++)
			{
				if (dataGridView_TagData_is_BackColor_Orange_Data(i))
				{
					// The step uses integer division, so with 3 orange rows the bar shows 33, 66
					// and 99.
					ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, (int_jj++) * (100 / int_AnzahlOrangeZeilen));
					byt_Data[7] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[i].Cells[1].Value.ToString());
					byt_Data[6] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[i].Cells[2].Value.ToString());
					byt_Data[5] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[i].Cells[3].Value.ToString());
					byt_Data[4] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[i].Cells[4].Value.ToString());
					byt_Data[3] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[i].Cells[5].Value.ToString());
					byt_Data[2] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[i].Cells[6].Value.ToString());
					byt_Data[1] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[i].Cells[7].Value.ToString());
					byt_Data[0] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[i].Cells[8].Value.ToString());
					byt_Data[9] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[i].Cells[9].Value.ToString());
					byt_Data[8] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[i].Cells[10].Value.ToString());

					int_Result = MyDleDevice.Hdx_Mp_Write((byte)(i + 1), byt_Data);
					if (int_Result == 0)
					{
						dataGridView_TagData_set_BackColor_Row_Data(i, Color.White);
					}
					if (int_Result != 0)
						break;
				}
			}
			ThreadSafe.Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(int_Result));
			return int_Result;
		}
		#endregion
		#region btn_Lock_Clicked/Thread

		private void btn_Lock_Tag_Click(object sender, EventArgs e)
		{
			if (!MyDleDevice.IsConnectionOk())
			{
				txt_Info.Text = "Info: No Connection to Device";
				return;
			}

			if (bool_ThreadIsRunning != false) return;
			Thread Lockthread = new Thread(HdxMp_Lock_Thread);
			Lockthread.IsBackground = true;
			Lockthread.Start();
		}

		private void HdxMp_Lock_Thread()
		{
			bool_ThreadIsRunning = true;
			HdxMp_Lock_Tag();
			ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 0);
			bool_ThreadIsRunning = false;
		}

		/// <summary>
		/// Sends a lock only for pages whose Lock cell is both orange and checked.
		/// </summary>
		private int HdxMp_Lock_Tag()
		{
			int int_AnzahlOrangeZeilen = 0;
			int int_Result = 0;
			for (int i = 0; i < PAGES; i++)
			{
				if (dataGridView_TagData_is_BackColor_Orange_Lock(i))
				{
					// An orange but unchecked Lock cell is turned white, so it is skipped by this
					// run's second loop.
					if (!Convert.ToBoolean(dataGridView_TagData.Rows[i].Cells[11].Value))
					{
						dataGridView_TagData_set_BackColor_Row_Lock(i, System.Drawing.Color.White);
						continue;
					}
					int_AnzahlOrangeZeilen++;
				}
			}
			if (int_AnzahlOrangeZeilen == 0)
			{
				MessageBox.Show("There are no data/pages to lock.");
				return 0;
			}
			int int_jj = 1;

			ThreadSafe.Set_TextBox_Text(txt_Info, "Info: lock HDX-MPT:");
            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 1);

			for (int i = 0; i < PAGES; i++)
			{
				if (dataGridView_TagData_is_BackColor_Orange_Lock(i))
				{
					ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, (int_jj++) * (100 / int_AnzahlOrangeZeilen));
					// Page numbers are 1-based, so grid row i locks page i + 1.
					int_Result = MyDleDevice.Hdx_Mp_Lock((byte)(i+1));
					if (int_Result == 0)
					{
						dataGridView_TagData_set_BackColor_Row_Lock(i, Color.White);
					}
					if (int_Result != 0)
						break;
				}
			}
			ThreadSafe.Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(int_Result));
			return int_Result;
		}
		#endregion
	}
}
