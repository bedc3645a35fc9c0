/*
 * Manages the split and merge option controls and the file grid of the PDF scan presenter. Radio
 * button and checkbox handlers copy the user's choices into static Common flags and
 * Common.SplitOPtion. Page text boxes show a gray example as a placeholder: Enter handlers clear
 * it, Leave handlers restore it, and KeyPress handlers limit which characters can be typed. Grid
 * handlers mask typed passwords and put an "Enter Password" prompt into rows whose file is in
 * ProtectedFiles. A background scan counts rows that still lack a password. Its completion handler
 * then moves between tabs by briefly raising f_progressflag, because the Selecting handler cancels
 * any tab change while that flag is false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using SysFramework.Tools;


namespace PDF_Merge
{
    public partial class Scan_Presenter : UserControl
    {
        /// <summary>
        /// Shows the current text of lbl_msg in an OK/Cancel information alert titled with the
        /// company and product name. Any exception is logged with the class name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void linkLabel_More_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            try
            {

                SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, lbl_msg.Text, Choice.OK_CANCEL, IconType.Information);

            }
            catch (Exception ex)
            {
                m_objLogFile.Error(@"Class Name: " + m_strclassName + @"Function Name: linkLabel_More_LinkClicked" + ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioButton_split_CheckedChanged(object sender, EventArgs e)
        {
            // The unchecked event is ignored here; radioButton_merge_CheckedChanged sets the
            // opposite pair of flags when merge is chosen. Only this split branch enables
            // btn_merge.
            try
            {
                if (radioButton_split.Checked == true)
                {
                    Common.isSplit = true;
                    Common.isMerge = false;
                    btn_merge.Enabled = true;
                }
            }
            catch (Exception ex)
            {
            }

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioButton_merge_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Mirrors the split handler but leaves btn_merge untouched, so it keeps whatever
                // state it already had.
                if (radioButton_merge.Checked == true)
                {
                    Common.isSplit = false;
                    Common.isMerge = true;
                }
            }
            catch (Exception ex)
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioButton_bypageno_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // On check, the box is cleared, enabled and filled with a gray example that
                // txt_splitbypage_Enter removes and txt_splitbypage_Leave puts back. On uncheck,
                // the box is disabled and emptied and the info panel is hidden.
                if (radioButton_bypageno.Checked)
                {
                    Common.IsSplitbyPageNo = true;
                    txt_splitbypage.Text = "";
                    txt_splitbypage.Enabled = true;
                    Pnl_Bypage_info.Visible = true;
                    txt_splitbypage.ForeColor = System.Drawing.Color.Gray;
                    txt_splitbypage.Text = "E.x 1,2,3,4";
                }
                else
                {
                    Common.IsSplitbyPageNo = false;
                    txt_splitbypage.Enabled = false;
                    txt_splitbypage.Text = "";
                    Pnl_Bypage_info.Visible = false;
                    txt_splitbypage.Text = "";
                }
                // This runs on both check and uncheck, so after the user switches options the
                // value is whichever option handler ran last.
                Common.SplitOPtion = "radioButton_bypageno";
            }
            catch (Exception ex)
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioButton_byrange_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same placeholder pattern as the page-number option. Here the example text keeps
                // the box's current ForeColor; txt_byrange_Leave sets it to gray when the box is
                // blank.
                if (radioButton_byrange.Checked)
                {
                    txt_byrange.Text = "";
                    txt_byrange.Enabled = true;
                    Pnl_byRange_info.Visible = true;
                    txt_byrange.Text = "E.x 1-2,3-4,5-6";
                    Common.IsSplitbyPageRange = true;
                }
                else
                {
                    txt_byrange.Enabled = false;
                    txt_byrange.Text = ""; 
                    Pnl_byRange_info.Visible = false;
                    txt_byrange.Text = "";
                    Common.IsSplitbyPageRange = false;
                }
                // Written on both check and uncheck, like the other option handlers, so the last
                // handler raised decides the stored option.
                Common.SplitOPtion = "radioButton_byrange";
            }
            catch (Exception ex)
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioButton_bysize_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // No placeholder is used here. The size is only checked in txt_bysize_Leave, where
                // values of 1024 or more raise an alert.
                if (radioButton_bysize.Checked)
                {
                    txt_bysize.Text = "";
                    txt_bysize.Enabled = true;
                }
                else
                { 
                    txt_bysize.Enabled = false;
                    txt_bysize.Text = "";
                }
                Common.SplitOPtion = "radioButton_bysize";
            }
            catch (Exception ex)
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioButton_eachpage_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only records the option name. Flags of the previously selected option are
                // cleared by that option's own unchecked event.
                Common.SplitOPtion = "radioButton_eachpage";
            }
            catch (Exception ex)
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioButton_odd_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Records the option name only; this option has no text box or flag of its own.
                Common.SplitOPtion = "radioButton_odd";
            }
            catch (Exception ex)
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioButton_even_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Records the option name only, in the same way as the odd-page option.
                Common.SplitOPtion = "radioButton_even";
            }
            catch (Exception ex)
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_split_destination_Click(object sender, EventArgs e)
        {
            string f_strFunctionName = "btn_split_destination_Click";
            try
            {
                // If LoadNewFolderSource throws, the next line is skipped, so btn_Cancel keeps its
                // previous enabled state and the error is logged.
                LoadNewFolderSource();
                btn_Cancel.Enabled = true;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(@"Class Name: " + m_strclassName + @"Function Name: " + f_strFunctionName + ex);
            }

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gv_Files_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            try
            {
                // Applies only to the column named "Password" and only when it holds a value.
                if (gv_Files.Columns[e.ColumnIndex].Name == "Password" && e.Value != null)
                {
                    if (e.Value != "Enter Password")
                    {
                        // An empty value in an editable column returns before the masking step, so
                        // the row's Tag keeps what it held before.
                        if (e.Value.ToString() == string.Empty && !gv_Files.Columns[e.ColumnIndex].ReadOnly)
                        {
                            return;
                        }
                        // The real text is stored in the row's Tag before the displayed value is
                        // replaced.
                        gv_Files.Rows[e.RowIndex].Tag = e.Value;
                        // The display becomes asterisks of the same length, so "abc1" is shown as
                        // "****".
                        e.Value = new string('*', e.Value.ToString().Length);
                    }

                }
            }
            catch (Exception ex)
            {

            }

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gv_Files_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Column index 2 is the cell that the other grid handlers read as the password
                // cell.
                if (gv_Files.CurrentCell.ColumnIndex == 2)
                {
                        // Casts the editor to TextBox without checking first. A different editor
                        // type throws here, and the exception is swallowed by the outer catch.
                        if (((TextBox)e.Control).Text == "Enter Password"  || ((TextBox)e.Control).Text==string.Empty)
                        {
                            // Removes the prompt text and darkens the editor background before the
                            // user types.
                            e.Control.Text = string.Empty;
                            e.Control.BackColor = Color.Black;
                            e.Control.Update();
                        }


                        TextBox txt = e.Control as TextBox;

                        if (txt != null)
                        {
                            // Makes the editor mask the characters as they are typed, while the
                            // CellFormatting handler masks the value once it is shown in the grid.
                            txt.UseSystemPasswordChar = true;
                            e.Control.Update();
                        }



                }


                // This check runs for every column. Because the password branch above has already
                // emptied the editor text, it also runs right after the prompt is cleared and
                // writes the prompt back into the cell value, while the editor itself stays empty.
                TextBox dataGridViewTextBox = e.Control as TextBox;
                if (dataGridViewTextBox.Text == string.Empty)
                {
                    gv_Files.CurrentCell.Value = "Enter Password";
                    gv_Files.Refresh();
                }
            }
            catch (Exception ex)
            {
                
               
            }
          
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chk_skipattachment_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies the checkbox state directly into Common.IsSkipAttachment.
                if (chk_skipattachment.Checked)
                {
                    Common.IsSkipAttachment = true;
                }
                else
                {
                    Common.IsSkipAttachment = false;
                }
            }
            catch (Exception ex)
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_splitbypage_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                char ch = e.KeyChar;
                // Setting Handled drops the key. Allowed keys are digits, backspace (char 8) and
                // comma (char 44), which is the per-file separator shown in the page tooltip.
                if (!Char.IsDigit(ch) && (ch != 8) && ch != 44)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_bysize_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                char ch = e.KeyChar;
                // Only digits and backspace get through, so the size is a whole number.
                if (!Char.IsDigit(ch) && ch != 8)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_SplitMergedPDFBySize_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                char ch = e.KeyChar;
                // Same filter as the by-size box: digits and backspace only.
                if (!Char.IsDigit(ch) && ch != 8)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_byrange_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                char ch = e.KeyChar;
                // Adds hyphen (char 45) to the page-number set, for ranges such as "1-9,7-11".
                if (!Char.IsDigit(ch) && (ch != 8) && ch != 45 && ch != 44)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void systxt_MergeByRange_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                char ch = e.KeyChar;
                // Also allows space (char 32), so several ranges can be typed for one file.
                if (!Char.IsDigit(ch) && (ch != 8) && ch != 45 && ch != 44 && ch != 32)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_SplitMergedPDFBySize_Leave(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 throws on empty or non-numeric text. The catch swallows that, so
                // no alert appears in those cases.
                int length = Convert.ToInt32(txt_SplitMergedPDFBySize.Text);

                // For example, "2048" triggers the alert and "512" does not. The text is left as
                // entered and focus still moves on.
                if (length >= 1024)
                {
                    SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please Enter Split Size in MB(< 1024)", Choice.OK_CANCEL, IconType.Information);
                }
            }
            catch (Exception ex)
            {
            }

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_bysize_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same rule as txt_SplitMergedPDFBySize_Leave. Invalid text is swallowed silently,
                // and the value is never cleared or corrected.
                int length = Convert.ToInt32(txt_bysize.Text);

                if (length >= 1024)
                {
                    SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please Enter Split Size in MB(< 1024)", Choice.OK_CANCEL, IconType.Information);
                    return;
                }

            }
            catch (Exception ex)
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Shows the note on every change, whether the button was checked or unchecked;
                // nothing here hides it again.
                lbl_noteforselectedfile.Visible = true;
            }
            catch (Exception ex)
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_splitbypage_Leave(object sender, EventArgs e)
        {
            // Restores the gray example when the box is left empty or holds only whitespace.
            if (string.IsNullOrWhiteSpace(txt_splitbypage.Text))
            {
                txt_splitbypage.ForeColor = System.Drawing.Color.Gray;
                txt_splitbypage.Text = "E.x 1,2,3,4";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_byrange_Leave(object sender, EventArgs e)
        {
            // Restores the range example in gray when the box is left blank.
            if (string.IsNullOrWhiteSpace(txt_byrange.Text))
            {
                txt_byrange.ForeColor = System.Drawing.Color.Gray;
                txt_byrange.Text = "E.x 1-2,3-4,5-6";
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gv_Files_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // There is no try block here, so a null in Cells[0] or Cells[2] throws out of this
            // handler.
            if (ProtectedFiles.Contains(gv_Files.Rows[e.RowIndex].Cells[0].Value.ToString()))
            {

                // For a protected file, an empty password cell is turned into the prompt. The
                // redraw runs through Invoke on the control's thread.
                if (gv_Files.Rows[e.RowIndex].Cells[2].Value.ToString() == string.Empty || gv_Files.Rows[e.RowIndex].Cells[2].Value.ToString() == "Enter Password")
                {
                    gv_Files.Rows[e.RowIndex].Cells[2].Value = "Enter Password";
                    this.Invoke(new MethodInvoker(RedrawGrid));
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gv_Files_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Skipped when a remove click has just happened, so the grid does not re-prompt a
                // row that is being removed.
                if (!Common.IsRemovebtnClicked)
                {
                    if (ProtectedFiles.Contains(gv_Files.Rows[e.RowIndex].Cells[0].Value.ToString()))
                    {

                        // An empty or prompt password cell of a protected file is set to the
                        // prompt and repainted at once.
                        if (gv_Files.Rows[e.RowIndex].Cells[2].Value.ToString() == string.Empty || gv_Files.Rows[e.RowIndex].Cells[2].Value.ToString() == "Enter Password")
                        {
                            gv_Files.Rows[e.RowIndex].Cells[2].Value = "Enter Password";
                            gv_Files.Update();
                            gv_Files.Refresh();
                        }

                    }
                }
              

            }
            catch (Exception ex)
            {

            }

            // This line sits outside the try, so the flag is always cleared and only the next
            // RowEnter after a remove click is skipped.
            Common.IsRemovebtnClicked = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gv_Files_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The last row is skipped. With 3 rows, only rows 0 and 1 are handled here.
            if (e.RowIndex < gv_Files.Rows.Count - 1)
            {
                // Skipped while Common.RemoveAllbtnClicked is set; this handler never clears that
                // flag.
                if (!Common.RemoveAllbtnClicked)
                {
                    if (ProtectedFiles.Contains(gv_Files.Rows[e.RowIndex].Cells[0].Value.ToString()))
                    {

                        if (gv_Files.Rows[e.RowIndex].Cells[2].Value.ToString() == string.Empty || gv_Files.Rows[e.RowIndex].Cells[2].Value.ToString() == "Enter Password")
                        {
                            gv_Files.Rows[e.RowIndex].Cells[2].Value = "Enter Password";
                            gv_Files.Update();

                        }

                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Process_Backgroundworker(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            try
            {
                // Once a scan has succeeded, later runs return at once until the completion
                // handler clears Common.SucessfullyScanned again.
                if(Common.SucessfullyScanned)
                {
                    return;
                }
              

                // Checkgrid counts the rows that still need a password in this pass.
                Checkgrid = 0;
                

                // BeginInvoke queues the dialog on the control's thread without waiting for it to
                // appear.
                this.BeginInvoke(new Action(ShowScanDialog));

                Aspose.Pdf.Document pdf_document = null;
                IsPasswordEmpty = false;
                foreach (DataGridViewRow dataRow in gv_Files.Rows)
                {
                    // Only rows with an editable password cell are tested; read-only password
                    // cells are skipped.
                    if (!dataRow.Cells[2].ReadOnly)
                    {
                        try
                        {
                            // Returns from the whole scan, so Checkgrid and IsPasswordEmpty keep
                            // only the counts reached so far.
                            if (Common.ScanningStop)
                            {
                                return;
                            }
                            // Reset to null so that a failed open on this row is not confused with
                            // the previous row's document.
                            pdf_document = null;
                            // Tries to open the file at the path in Cells[0] without a password. A
                            // failure is swallowed and leaves pdf_document null.
                            pdf_document = new Aspose.Pdf.Document(dataRow.Cells[0].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        // Because && binds tighter than ||, a row is counted when the open failed
                        // and its cell is empty, or whenever the cell holds the prompt, even if
                        // the open succeeded.
                        if (pdf_document == null && dataRow.Cells[2].Value.ToString() == string.Empty || dataRow.Cells[2].Value.ToString() == "Enter Password")
                        {
                            Checkgrid++;
                            IsPasswordEmpty = true;
                        }
                        // Disposes the document if the open succeeded; the variable is reset at
                        // the start of the next tested row.
                        pdf_document?.Dispose();
                    }
                }
             

            }
            catch (Exception ex)
            {
                m_objLogFile.Error(@"Class Name: " + m_strclassName + @"Function Name: tabPage_splitpdf_Click" + ex);
            }

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Process_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Set before any branch, so the next run of the background worker skips scanning
            // unless one of the branches below clears it.
            Common.SucessfullyScanned = true;

            this.BeginInvoke(new Action(HideScanDialog));

            // IsPasswordEmpty was set by the scan if at least one row was counted.
            if (IsPasswordEmpty)
            {
                this.BeginInvoke(new Action(HideScanDialog));
                DialogResult result = DialogResult.None;
                result = SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "You did not enter the password for the protected PDF file(s). Please enter the password or skip the files to proceed", Choice.YES_NO_CANCEL, IconType.Warning);
                // Any answer other than Yes sends the user back to the Add PDF tab and clears both
                // flags, so the next run scans again.
                if (result != DialogResult.Yes)
                {
                    // f_progressflag is raised only around the SelectedTab change, because
                    // tabControl_split_merge_Selecting cancels tab changes while it is false.
                    f_progressflag = true;
                    tabControl_split_merge.SelectedTab = tabPage_AddPDF;
                    f_progressflag = false;
                    IsPasswordEmpty = false;
                    Common.SucessfullyScanned = false;
                }
                else
                {
                    // Continues only if there is more than one table row and not all rows were
                    // counted. For example, 3 rows with 1 counted continue; 2 rows with both
                    // counted, or a single row, go to the alert branch.
                    if (m_objDataTable.Rows.Count > 1 && m_objDataTable.Rows.Count != Checkgrid)
                    { 
                    f_progressflag = true;
                    // Opens the split/merge tab under the raised flag, then sets the remove
                    // buttons according to whether the grid has rows.
                    tabControl_split_merge.SelectedTab = tabPage_split_merge_pdf;
                    tableLayoutPanel_split.Visible = true;
                    if (gv_Files.Rows.Count != 0)
                    {
                        btn_Remove.Enabled = true;
                        btn_removeall.Enabled = true;
                    }
                    else
                    {
                        btn_Remove.Enabled = false;
                        btn_removeall.Enabled = false;

                    }
                    f_progressflag = false;
                    // Adding files is turned off once the files move on to the split/merge tab.
                    addfiles_toolStripMenuItem.Enabled = false;
                    Addfolder_toolStripMenuItem.Enabled = false;
                }
                    else
                    {
                        // Clears the counters and the scanned flag so the user can enter passwords
                        // or add files and scan again.
                        SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please enter password or add more files to proceed further.", Choice.OK_CANCEL, IconType.Exclamation);
                        Checkgrid = 0;
                        IsPasswordEmpty = false;
                        Common.SucessfullyScanned = false;

                    }
                }
            }
            else
            {
                this.BeginInvoke(new Action(HideScanDialog));
                // The path with no missing password: it moves straight to the split/merge tab,
                // using the same flag guard and button setup as the Yes path.
                f_progressflag = true;
                tabControl_split_merge.SelectedTab = tabPage_split_merge_pdf;
                tableLayoutPanel_split.Visible = true;
                if (gv_Files.Rows.Count != 0)
                {
                    btn_Remove.Enabled = true;
                    btn_removeall.Enabled = true;
                }
                else
                {
                    btn_Remove.Enabled = false;
                    btn_removeall.Enabled = false;

                }
                f_progressflag = false;
                addfiles_toolStripMenuItem.Enabled = false;
                Addfolder_toolStripMenuItem.Enabled = false;
            }
        }
  
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tabControl_split_merge_Selecting(object sender, TabControlCancelEventArgs e)
        {
            try
            {
                // Every tab change is cancelled unless code has raised f_progressflag, so the user
                // cannot switch tabs by clicking them.
                if (!f_progressflag)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {

                m_objLogFile.Error(@"Class Name: " + m_strclassName + @"Function Name: tabPage_splitpdf_Click" + ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtSplitbyMultiplepage_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                char ch = e.KeyChar;
                // Digits, backspace, comma and space are allowed, matching the format "1 5, 7 13"
                // in which space separates pages of one file and comma separates files.
                if (!Char.IsDigit(ch) && (ch != 8) && (ch != 44) && (ch != 32))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rdoSplitMultiplePage_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same placeholder pattern as the page-number option, with a multi-page example
                // that txtSplitbyMultiplepage_Enter and txtSplitbyMultiplepage_Leave manage.
                if (rdoSplitMultiplePage.Checked)
                {
                    Common.IsSplitbyMultiplePageNo = true;
                    txtSplitbyMultiplepage.Text = "";
                    txtSplitbyMultiplepage.Enabled = true;
                    Pnl_byMulpages_info.Visible = true;
                    txtSplitbyMultiplepage.ForeColor = System.Drawing.Color.Gray;
                    txtSplitbyMultiplepage.Text = "E.x 1 2 3,4 5 6";
                }
                else
                {
                    Common.IsSplitbyMultiplePageNo = false;
                    txtSplitbyMultiplepage.Enabled = false;
                    txtSplitbyMultiplepage.Text = "";
                    Pnl_byMulpages_info.Visible = false;
                    txtSplitbyMultiplepage.Text = "";
                }
                // Written on both check and uncheck, so the last option handler raised decides the
                // value.
                Common.SplitOPtion = "rdoSplitMultiplePage";
            }
            catch (Exception ex)
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtSplitbyMultiplerange_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                char ch = e.KeyChar;
                // Allows every separator used by multiple ranges: hyphen inside a range, space
                // between ranges of one file, and comma between files.
                if (!Char.IsDigit(ch) && (ch != 8) && (ch != 45) && (ch != 44) && (ch != 32))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void groupBox_split_advance_option_Enter(object sender, EventArgs e)
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rdoSplitMultipleRange_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Shows the multi-range example and the info panel when checked. ForeColor is not
                // changed here; txtSplitbyMultiplerange_Leave sets it to gray when the box is
                // blank.
                if (rdoSplitMultipleRange.Checked)
                {
                    Common.IsSplitbyMultiplePageRange = true;
                    txtSplitbyMultiplerange.Text = "";
                    txtSplitbyMultiplerange.Enabled = true;
                    pnl_byMulpagerange_info.Visible = true;
                    txtSplitbyMultiplerange.Text = "E.x 1-2 3-4 5-6,1-2 4-5 6-7";
                }
                else
                {
                    Common.IsSplitbyMultiplePageRange = false;
                    txtSplitbyMultiplerange.Enabled = false;
                    txtSplitbyMultiplerange.Text = "";
                    pnl_byMulpagerange_info.Visible = false;
                    txtSplitbyMultiplerange.Text = "";
                }
                // Written on both check and uncheck, like the other option handlers.
                Common.SplitOPtion = "rdoSplitMultipleRange";
            }
            catch (Exception ex)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void reActivateLicenseToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                // Continues only on Yes; any other answer returns and changes nothing.
                if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Do you want to activate the product using new activation key?", Choice.YES_NO, IconType.Warning) == DialogResult.Yes)
                {
                    // Builds the path to pad.pcf in the folder of the running assembly and passes
                    // it to DeletePCFFile.
                    SysStartUpHelper.ValidateParameters.DeletePCFFile(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\pad.pcf");
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(@"Class Name: " + m_strclassName + @"Function Name: reactivateLicenceToolStripMenuItem()" + ex);
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_stop_Click(object sender, EventArgs e)
        {
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pnl_Bypage_info_MouseHover(object sender, EventArgs e)
        {
            // In this format, comma separates one value per file, and a single value applies to
            // every file. The KeyPress filter on txt_splitbypage permits exactly these characters.
            string tooltipText = "Please provide page number for each PDF file using comma (,).\nFor Ex: Input is 3 or 1,3,4 \n1- Tool will split every PDF file by page no 3 \n2- Tool will split first PDF file by page no 1, \nsecond PDF file by page no 3 and Third PDF file by page no 4";
            // The tooltip is reassigned on every hover, and Show keeps the info panel visible.
            tltp_bypage.SetToolTip(this.Pnl_Bypage_info, tooltipText);
            Pnl_Bypage_info.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pnl_byMulpages_info_MouseHover(object sender, EventArgs e)
        {
            // Space groups several pages for one file and comma moves to the next file, which is
            // why txtSplitbyMultiplepage_KeyPress also accepts space.
            string tooltipText = "Please define multiple page numbers using Space ( ).\nYou can provide page number for same file using space ( ) and for next file using comma (,).\nFor Ex: Input is 1 5 7 or 1 5, 7 13, 1 7 9 \n1- Tool will split every PDF file by page no 1, 5 and 7 \n2- Tool will split first PDF file by page no 1 and 5, second PDF file by page no 7 and 13, Third PDF file by page no 1, 7 and 9";
            tltp_bypage.SetToolTip(this.Pnl_byMulpages_info, tooltipText);
            Pnl_byMulpages_info.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pnl_byRange_info_MouseHover(object sender, EventArgs e)
        {
            // Hyphen marks a range and comma moves to the next file, matching the characters
            // txt_byrange_KeyPress lets through.
            string tooltipText = "Please define page range using hyphen (-).\nYou can provide page range using hyphen (-) and for next file using comma (,)\nFor Ex: Input is 1-5 or 1-9,7-11,15-27\n1- Tool will split every PDF file by page number 1 to 5\n2 - Tool will split first PDF file by page number 1 to 9,\nsecond file by page number 7 to 11 and third PDF file by page number 15 to 27";
            tltp_bypage.SetToolTip(this.Pnl_byRange_info, tooltipText);
            this.Pnl_byRange_info.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pnl_byMulpagerange_info_MouseHover(object sender, EventArgs e)
        {
            // Combines both separators: space between ranges of one file and comma between files,
            // as accepted by txtSplitbyMultiplerange_KeyPress.
            string tooltipText = "Please define multiple page ranges using hyphen (-) and space ( ).\nYou can provide multiple page ranges using space ( ) and for next file using comma (,).\nFor Ex: Input is 1-5 7-13 or 1-4 8-13,1-9,7-11 15-27.\n1- Tool will split every PDF file by page number 1 to 5 and 7 to 13\n2- Tool will split first PDF file by page number 1 to 4 and 8 to 13,\nsecond file by page number 1 to 9, third PDF file by page number 7 to 11 and 15 to 27";
            tltp_bypage.SetToolTip(this.pnl_byMulpagerange_info, tooltipText);
            pnl_byMulpagerange_info.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_splitbypage_Enter(object sender, EventArgs e)
        {
            // A new Segoe UI 9 font and black text replace the gray placeholder look while the
            // user types.
            System.Drawing.Font mFont = new System.Drawing.Font( "Segoe UI", 9);
            txt_splitbypage.Font = mFont;
            txt_splitbypage.ForeColor = System.Drawing.Color.Black;
            // Only the exact placeholder is cleared. Typed input can never equal it, because the
            // KeyPress filter rejects letters and periods.
            if (txt_splitbypage.Text == "E.x 1,2,3,4")
            {
                txt_splitbypage.Text = "";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtSplitbyMultiplepage_Enter(object sender, EventArgs e)
        {
            System.Drawing.Font mFont = new System.Drawing.Font("Segoe UI", 9);
            txtSplitbyMultiplepage.Font = mFont;
            txtSplitbyMultiplepage.ForeColor = System.Drawing.Color.Black;
            // Clears the multi-page example so that typing starts in an empty box.
            if (txtSplitbyMultiplepage.Text == "E.x 1 2 3,4 5 6")
            {
                txtSplitbyMultiplepage.Text = "";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtSplitbyMultiplepage_Leave(object sender, EventArgs e)
        {
            // Restores the gray example when the box is left empty or holds only whitespace.
            if (string.IsNullOrWhiteSpace(txtSplitbyMultiplepage.Text))
            {
                txtSplitbyMultiplepage.ForeColor = System.Drawing.Color.Gray;
                txtSplitbyMultiplepage.Text = "E.x 1 2 3,4 5 6";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_byrange_Enter(object sender, EventArgs e)
        {
            System.Drawing.Font mFont = new System.Drawing.Font("Segoe UI", 9);
            txt_byrange.Font = mFont;
            txt_byrange.ForeColor = System.Drawing.Color.Black;
            // Clears the range example on focus. Font and color are reset first, so any earlier
            // user text stays visible in black.
            if (txt_byrange.Text == "E.x 1-2,3-4,5-6")
            {
                txt_byrange.Text = "";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtSplitbyMultiplerange_Enter(object sender, EventArgs e)
        {
            System.Drawing.Font mFont = new System.Drawing.Font("Segoe UI", 9);
            txtSplitbyMultiplerange.Font = mFont;
            txtSplitbyMultiplerange.ForeColor = System.Drawing.Color.Black;
            // Clears the multi-range example only when it is still unchanged.
            if (txtSplitbyMultiplerange.Text == "E.x 1-2 3-4 5-6,1-2 4-5 6-7")
            {
                txtSplitbyMultiplerange.Text = "";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtSplitbyMultiplerange_Leave(object sender, EventArgs e)
        {
            // Restores the gray multi-range example when the box is left blank.
            if (string.IsNullOrWhiteSpace(txtSplitbyMultiplerange.Text))
            {
                txtSplitbyMultiplerange.ForeColor = System.Drawing.Color.Gray;
                txtSplitbyMultiplerange.Text = "E.x 1-2 3-4 5-6,1-2 4-5 6-7";
            }
        }

    }



}
