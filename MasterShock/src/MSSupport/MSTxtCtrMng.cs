/*
 * Helper routines that act on an ActiveX text-editing control passed in by ref. They cover loading
 * and exporting .doc, .rtf and .html files through file dialogs, replacing placeholder text,
 * locating and filling table cells, inserting images and page breaks, and printing to a chosen
 * printer. The class keeps no state between calls, so each method works only through the control
 * it is given. Loading from memory follows a fixed order: TXT_AddPage calls TXT_LoadMemory, which
 * first calls ResetDimPage and then copies the loaded page attributes back onto the control.
 * Errors are shown in an XtraMessageBox and turned into false, -1, 0 or null results.
 */
using DevExpress.XtraEditors;

namespace MasterShock.MSSupport
{
    class MSTxtCtrMng
    {
        public MSTxtCtrMng()
        {
        }
        /// <summary>
        /// Return codes are 1 when a file was loaded, 2 when the dialog was cancelled, and -1 when
        /// the file is missing or an exception occurs. csFileName is set to the chosen path before
        /// the existence check, so the caller also sees that path when the result is -1.
        /// </summary>
        public int TXT_InsFileWord(ref AxTx4oleLib.AxTXTextControl cTxtCtr, ref string csFileName, string csInitialDir)
        {
            try
            {
                System.Windows.Forms.OpenFileDialog dlgOpen = new System.Windows.Forms.OpenFileDialog();
                dlgOpen.InitialDirectory = csInitialDir;
                dlgOpen.Filter = "Formato Word *.doc|*.doc|Formato RTF *.rtf|*.rtf|Formato HTML * .html|*.html";
                if (dlgOpen.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    // SelStart is read before the CurrentInputPosition self-assignment and written
                    // back after it, so the selection start stays where it was before the load.
                    int nSelStart = cTxtCtr.SelStart;

                    cTxtCtr.CurrentInputPosition = cTxtCtr.CurrentInputPosition;
                    cTxtCtr.SelStart = nSelStart;

                    csFileName = dlgOpen.FileName;

                    if (!System.IO.File.Exists(csFileName))
                        return -1;

                    if (csFileName != "")
                    {
                        // FilterIndex is 1-based and follows the order of the filter string: 1 is
                        // .doc, 2 is .rtf and 3 is .html. Each entry passes its own format code to
                        // Load, and TXT_EsportaWordFile uses the same three codes for the same
                        // entries when saving.
                        switch (dlgOpen.FilterIndex)
                        {
                            case 1:
                                cTxtCtr.Load(csFileName, 0, 9, false);
                                break;

                            case 2:
                                cTxtCtr.Load(csFileName, 0, 5, false);
                                break;

                            case 3:
                                cTxtCtr.Load(csFileName, 0, 4, false);
                                break;
                        }

                        // These values are copied only after Load, so the control's margins and
                        // page size come from the file that was just loaded.
                        cTxtCtr.PageMarginL = (int)cTxtCtr.get_LoadSaveAttribute(Tx4oleLib.LoadSaveAttributeConstants.tx4olePageMarginL);
                        cTxtCtr.PageMarginT = (int)cTxtCtr.get_LoadSaveAttribute(Tx4oleLib.LoadSaveAttributeConstants.tx4olePageMarginT);
                        cTxtCtr.PageWidth = (int)cTxtCtr.get_LoadSaveAttribute(Tx4oleLib.LoadSaveAttributeConstants.tx4olePageWidth);

                        cTxtCtr.PageMarginR = (int)cTxtCtr.get_LoadSaveAttribute(Tx4oleLib.LoadSaveAttributeConstants.tx4olePageMarginR);
                        cTxtCtr.PageMarginB = (int)cTxtCtr.get_LoadSaveAttribute(Tx4oleLib.LoadSaveAttributeConstants.tx4olePageMarginB);
                        cTxtCtr.PageHeight = (int)cTxtCtr.get_LoadSaveAttribute(Tx4oleLib.LoadSaveAttributeConstants.tx4olePageHeight);

                        return 1;
                    }
                    else
                        return -1;
                }
                else
                    return 2;
            }
            catch (System.Exception Err)
            {
                XtraMessageBox.Show(Err.Message);
                return -1;
            }
        }
        public string TXT_EsportaWordFile(ref AxTx4oleLib.AxTXTextControl cTxtCtr, string csNomeFile, string csDirectory)
        {
            System.Windows.Forms.SaveFileDialog dlgSave = new System.Windows.Forms.SaveFileDialog();
            // InitialDirectory is assigned twice; the later assignment wins, so csDirectory is the
            // folder the dialog opens in.
            dlgSave.InitialDirectory = "c:\\";
            dlgSave.Filter = "Formato Word (*.doc)|*.doc|Formato RTF (*.rtf)|*.rtf|Formato Html (*.html)|*.html";
            dlgSave.FileName = csNomeFile;
            dlgSave.InitialDirectory = csDirectory;
            // The result tells three cases apart: an empty string means the dialog was cancelled,
            // null means a rejected extension or a caught exception, and any other value is the
            // path that was saved.
            if (dlgSave.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return "";

            string sFile = dlgSave.FileName;

            // This is a substring test on the whole path, not an extension check. For example,
            // "lettera.docx" passes, and the format that is written depends on FilterIndex, not on
            // the name.
            if (!sFile.Contains(".doc"))
                if (!sFile.Contains(".rtf"))
                    if (!sFile.Contains(".html"))
                    {
                        string sEstensione = "";
                        // After the loop, sEstensione holds the text after the last dot; for
                        // "C:\dati\nota.txt" it is "txt". A path with no dot shows the whole path.
                        string[] vString = sFile.Split('.');
                        foreach (string s in vString)
                            sEstensione = s.TrimStart('.');

                        XtraMessageBox.Show("Impossibile salvare il File: " + sFile + "\nEstensione non corretta:" + sEstensione);
                        return null;
                    }

            try
            {
                if (sFile != "")
                {
                    switch (dlgSave.FilterIndex)
                    {
                        case 1:
                            cTxtCtr.Save(sFile, 0, 9, false);
                            break;

                        case 2:
                            cTxtCtr.Save(sFile, 0, 5, false);
                            break;

                        case 3:
                            cTxtCtr.Save(sFile, 0, 4, false);
                            break;
                    }
                }
            }
            catch (System.Exception Err)
            {
                XtraMessageBox.Show(Err.Message);
                return null;
            }
            return sFile;
        }

        public bool TXT_FindReplace(ref AxTx4oleLib.AxTXTextControl cTxtCtr, string csVar, string csVal, int nCurInsPoint)
        {
            try
            {
                // An empty placeholder is treated as done, and no search is made.
                if (csVar == "") return true;

                // The search starts one position after nCurInsPoint. Because nCurInsPoint is
                // passed by value, the caller's variable is never changed.
                nCurInsPoint = cTxtCtr.Find(csVar, nCurInsPoint + 1, 16);

                while (nCurInsPoint != -1)
                {
                    // The code reads the selection left by Find and writes it back after the
                    // CurrentInputPosition self-assignment, so that SelText replaces exactly the
                    // matched text.
                    int nSelStart = cTxtCtr.SelStart;
                    int nSelLenght = cTxtCtr.SelLength;

                    cTxtCtr.CurrentInputPosition = cTxtCtr.CurrentInputPosition;
                    cTxtCtr.SelStart = nSelStart;
                    cTxtCtr.SelLength = nSelLenght;

                    cTxtCtr.SelText = csVal;
                    // The next search starts after the inserted text, so a csVal that contains
                    // csVar is not found again.
                    nCurInsPoint = cTxtCtr.Find(csVar, nCurInsPoint + csVal.Length, 16);
                }
            }
            catch (System.Exception Err)
            {
                XtraMessageBox.Show(Err.Message);
                return false;
            }

            return true;
        }
        public long TXT_GetTableNumber(ref AxTx4oleLib.AxTXTextControl cTxtCtr, string csFindVar, ref short nCurRow)
        {
            try
            {
                // The search scans only column 1 of each table. nTableId is filled by TableNext
                // and is used to read the rows and cells, while the loop steps through tables by
                // the value TableNext returns. Starting from 0, the loop stops once TableNext
                // returns 0.
                short nTableId = -1;
                short nNextTable = 0;
                short nCurTable = -1;
                short nColumnIndex = 1;
                string sVal;
                long lDollarPos = 0;
                while (nCurTable != 0)
                {
                    nNextTable = cTxtCtr.TableNext(nNextTable, ref nTableId);

                    if (nNextTable != 0)
                    {
                        int nRows = cTxtCtr.get_TableRows(nTableId);

                        for (short nIndex = 1; (nIndex <= nRows); nIndex++)
                        {
                            // The cell is read by selecting it, using the same -1 offset on the
                            // cell start as TXT_TableInsertText. The selection is left on the last
                            // cell inspected.
                            cTxtCtr.SelStart = cTxtCtr.get_TableCellStart(nTableId, nIndex, nColumnIndex) - 1;
                            cTxtCtr.SelLength = cTxtCtr.get_TableCellLength(nTableId, nIndex, nColumnIndex);
                            sVal = cTxtCtr.SelText;

                            if (string.IsNullOrEmpty(sVal)== false)
                            {
                                cTxtCtr.CurrentInputPosition = cTxtCtr.CurrentInputPosition;
                                // The key is the cell text up to and including the first '$'. For
                                // a cell "NOME$ valore", the key is "NOME$", which matches
                                // csFindVar "NOME$". A cell whose first character is '$' gives 0
                                // and is skipped.
                                lDollarPos = sVal.IndexOf("$", 0);
                                if (lDollarPos > 0)
                                {
                                    sVal = sVal.Substring(0, (int)(lDollarPos + 1));

                                    if (sVal == csFindVar)
                                    {
                                        // nCurRow is the 1-based row of the match. The return
                                        // value is the TableNext result for the matching table,
                                        // and 0 means no match or a caught exception.
                                        nCurRow = nIndex;
                                        return nNextTable;
                                    }
                                }
                            }
                        }
                    }
                    nCurTable = nNextTable;
                }
            }
            catch (System.Exception Err)
            {
                XtraMessageBox.Show(Err.Message);
                return 0;
            }

            return 0;
        }
        public void TXT_TableInsertText(ref AxTx4oleLib.AxTXTextControl cTxtCtr, long nRow, long nCol, long nTable, string csStringa)
        {
            try
            {
                // 0 is the not-found result of TXT_GetTableNumber, so that result can be passed
                // here directly. A row or column above the table's counts also returns without
                // changing anything.
                if (nTable == 0)
                    return;

                short nRowLen = cTxtCtr.get_TableRows((short)nTable);
                short nColLen = cTxtCtr.get_TableColumns((short)nTable);

                if (nRowLen < nRow)
                    return;
                if (nColLen < nCol)
                    return;

                // The whole content of the target cell is selected and then replaced by csStringa.
                cTxtCtr.SelStart = cTxtCtr.get_TableCellStart((short)nTable, (short)nRow, (short)nCol) - 1;
                cTxtCtr.SelLength = cTxtCtr.get_TableCellLength((short)nTable, (short)nRow, (short)nCol);
                cTxtCtr.SelText = csStringa;
            }
            catch (System.Exception Err)
            {
                XtraMessageBox.Show(Err.Message);
                return;
            }
        }
        public void TXT_TableInsertRow(ref AxTx4oleLib.AxTXTextControl cTxtCtr, int nRowCount)
        {
            // There is no try block, so exceptions reach the caller. An nRowCount above 32767
            // wraps when it is cast to short.
            cTxtCtr.TableInsertLines(Tx4oleLib.TableInsertConstants.tx4oleTableInsertAfter, (short)nRowCount);
        }
        public bool TXT_InsImg(ref AxTx4oleLib.AxTXTextControl cTxtCtr)
        {
            try
            {
                System.Windows.Forms.OpenFileDialog dlgOpen = new System.Windows.Forms.OpenFileDialog();
                dlgOpen.InitialDirectory = "c:\\";
                dlgOpen.Filter = "Formato jpg|*.jpg|Formato bmp|*.bmp|Formato gif|*.gif|Formato png|*.png";

                // Returns false on cancel, on a missing file or on an exception. Otherwise the
                // image is inserted as a character object at the current position.
                if (dlgOpen.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return false;

                string sFile = dlgOpen.FileName;
                if (System.IO.File.Exists(sFile))
                {
                    if (sFile != "")
                        cTxtCtr.ObjectInsertAsChar(0, sFile, -1, 30, 30, 0, 0);
                }
                else
                {
                    XtraMessageBox.Show("Errore nel caricamento dell'immagine");
                    return false;
                }
            }
            catch (System.Exception Err)
            {
                XtraMessageBox.Show(Err.Message);
                return false;
            }
            return true;
        }
        private double ConvertInchToTwips(double dValue)
        {
            try
            {
                // The input is in hundredths of an inch, the unit of PaperSize.Width, and 1440
                // twips make one inch. For example, 827 becomes 11908.8, which Convert.ToInt32 in
                // TXT_Stampa rounds to 11909.
                return 1440 * dValue / 100;
            }
            catch (System.Exception Err)
            {
                XtraMessageBox.Show(Err.Message);
                return -1;
            }
        }
        public bool TXT_Stampa(ref AxTx4oleLib.AxTXTextControl cTxtCtr)
        {
            if (cTxtCtr == null)
                return false;

            System.IntPtr hDC = System.IntPtr.Zero;
            PrinterSetting cPrinterSetting = new PrinterSetting();

            try
            {
                System.Windows.Forms.PrintDialog dlgPrint = new System.Windows.Forms.PrintDialog();
                dlgPrint.AllowSomePages = true;

                // The page range is preset to 1 through the control's current page count, and the
                // dialog lets the user narrow it.
                dlgPrint.PrinterSettings.Copies = 1;
                dlgPrint.PrinterSettings.FromPage = 1;
                dlgPrint.PrinterSettings.ToPage = cTxtCtr.CurrentPages;

                if (dlgPrint.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return false;

                // The document's PageWidth is compared in twips with the paper width. For example,
                // a PageWidth of 16838 against 11909 passes true to ChangePrinterOrientation; a
                // width equal to or below the paper width passes false.
                int nCvtValue = System.Convert.ToInt32(ConvertInchToTwips(dlgPrint.PrinterSettings.DefaultPageSettings.PaperSize.Width));
                if (cTxtCtr.PageWidth > nCvtValue)
                {
                    if (!cPrinterSetting.ChangePrinterOrientation(dlgPrint.PrinterSettings.PrinterName, true))
                        return false;
                }
                else
                {
                    if (!cPrinterSetting.ChangePrinterOrientation(dlgPrint.PrinterSettings.PrinterName, false))
                        return false;
                }

                // The device context is created only after the orientation call has succeeded, and
                // its handle is passed to the control as an int before PrintDoc. The page numbers
                // are cast to short.
                hDC = PrinterSetting.CreateDC("WINSPOOL", dlgPrint.PrinterSettings.PrinterName, null, System.IntPtr.Zero);

                cTxtCtr.PrintDevice = hDC.ToInt32();
                cTxtCtr.PrintDoc("MasterShock", (short)dlgPrint.PrinterSettings.FromPage, (short)dlgPrint.PrinterSettings.ToPage, dlgPrint.PrinterSettings.Copies);
                if (hDC != System.IntPtr.Zero)
                {
                    // The context is deleted whether or not DisconnectPrinter succeeds. A failed
                    // disconnect still makes the method return false after printing.
                    if (!cPrinterSetting.DisconnectPrinter(hDC))
                    {
                        PrinterSetting.DeleteDC(hDC);
                        return false;
                    }
                    PrinterSetting.DeleteDC(hDC);
                }
            }
            catch (System.Exception Err)
            {
                // If an exception occurs after the context was created, it is disconnected and
                // deleted here, so the handle is released on this path as well.
                if (hDC != System.IntPtr.Zero)
                {
                    cPrinterSetting.DisconnectPrinter(hDC);
                    PrinterSetting.DeleteDC(hDC);
                }
                XtraMessageBox.Show(Err.Message, "MasterShock");
                return false;
            }
            return true;
        }
        public bool TXT_PageBreak(ref AxTx4oleLib.AxTXTextControl cTxtCtr)
        {
            try
            {
                // Character 12 is a form feed, and it is written through SelText at the position
                // set by SelStart = -1. Returns false only when an exception occurs.
                cTxtCtr.CurrentInputPosition = cTxtCtr.CurrentInputPosition;
                char ch = (char)12;// carattere di nuova pagina
                cTxtCtr.SelStart = -1;
                cTxtCtr.SelText = ch.ToString();
            }
            catch (System.Exception Err)
            {
                XtraMessageBox.Show(Err.Message);
                return false;
            }

            return true;
        }
        public bool TXT_AddPage(ref AxTx4oleLib.AxTXTextControl cTxtCtr, string csContent)
        {
            try
            {
                cTxtCtr.CurrentInputPosition = cTxtCtr.CurrentInputPosition;
                char ch = (char)12;// carattere di nuova pagina
                cTxtCtr.SelStart = -1;
                cTxtCtr.SelText = ch.ToString();

                // SelStart is read after the break is inserted, and the content is loaded at one
                // position before it, without clearing the existing text. Format 5 is the code
                // used for the RTF entry in the file dialogs. If the load fails, the page break
                // stays in place and false is returned.
                int nSelStart = cTxtCtr.SelStart;

                if (!TXT_LoadMemory(ref cTxtCtr, csContent, 5, nSelStart - 1, false))
                    return false;

                cTxtCtr.SelStart = -1;
            }
            catch (System.Exception Err)
            {
                XtraMessageBox.Show(Err.Message);
                return false;
            }

            return true;
        }
        /// <summary>
        /// The control is hidden during the load and shown again when the load ends, also after a
        /// failed step.
        /// </summary>
        public bool TXT_LoadMemory(ref AxTx4oleLib.AxTXTextControl cTxtCtr, string csContent, int nFormat, int nCurSel, bool bResetContent)
        {
            try
            {
                cTxtCtr.Visible = false;

                // The order matters: the optional reset, then ResetDimPage, then the load, and
                // only then the page values from the loaded content. A false from any control call
                // returns false without a message; only exceptions are shown.
                if (bResetContent)
                    if (!cTxtCtr.ResetContents())
                        return false;

                if (!ResetDimPage(ref cTxtCtr))
                    return false;

                if (!cTxtCtr.LoadFromMemory(csContent, nFormat, nCurSel))
                    return false;

                cTxtCtr.PageMarginR = (int)cTxtCtr.get_LoadSaveAttribute(Tx4oleLib.LoadSaveAttributeConstants.tx4olePageMarginR);
                cTxtCtr.PageMarginL = (int)cTxtCtr.get_LoadSaveAttribute(Tx4oleLib.LoadSaveAttributeConstants.tx4olePageMarginL);
                cTxtCtr.PageMarginT = (int)cTxtCtr.get_LoadSaveAttribute(Tx4oleLib.LoadSaveAttributeConstants.tx4olePageMarginT);
                cTxtCtr.PageMarginB = (int)cTxtCtr.get_LoadSaveAttribute(Tx4oleLib.LoadSaveAttributeConstants.tx4olePageMarginB);

                cTxtCtr.PageWidth = (int)cTxtCtr.get_LoadSaveAttribute(Tx4oleLib.LoadSaveAttributeConstants.tx4olePageWidth);
                cTxtCtr.PageHeight = (int)cTxtCtr.get_LoadSaveAttribute(Tx4oleLib.LoadSaveAttributeConstants.tx4olePageHeight);
            }
            catch (System.Exception Err)
            {
                XtraMessageBox.Show(Err.Message);
                return false;
            }
            finally
            {
                cTxtCtr.Visible = true;
            }

            return true;
        }
        public bool ResetDimPage(ref AxTx4oleLib.AxTXTextControl cTxtCtr)
        {
            try
            {
                // Margins are set to zero and the page size to 32767 both ways before a load in
                // TXT_LoadMemory, which then replaces them with the loaded values. Returns false
                // only when an exception occurs.
                cTxtCtr.PageMarginR = 0;
                cTxtCtr.PageMarginL = 0;
                cTxtCtr.PageMarginT = 0;
                cTxtCtr.PageMarginB = 0;

                cTxtCtr.PageWidth = 32767;
                cTxtCtr.PageHeight = 32767;
            }
            catch (System.Exception Err)
            {
                XtraMessageBox.Show(Err.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The members are numbered from 1: CUT is 1, COPY 2, PASTE 3 and CLEAR 4.
        /// </summary>
        public enum cTypeModTxt
        {
            CUT = 1,
            COPY,
            PASTE,
            CLEAR,
        }
    }
}
