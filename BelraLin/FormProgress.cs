/*
 * Runs one device operation behind a borderless progress window: reading or writing the parameter
 * block, reading the event log, or uploading a firmware image. The constructors store the mode,
 * database and channel, and Load starts a one-shot timer. Its tick picks the operation by mode,
 * sends command objects through IComIO.MsgSndRcv and moves the progress bar. On failure it shows
 * an error box; it then closes the form with the result as DialogResult. ServiceEnter saves a
 * service mode for ServiceLeave, and ReadEvents fills a list for the caller. HexHeader parses the
 * decrypted firmware image, skipping every third byte when it reads fields.
 */
using BelraLin.Lib.IxroMex;
using BelraLin.Lib.Common;
using BelraLin.Lib.IOMsg;
using ProgressBarEx;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace BelraLin
{
  /// <summary>
  /// Modal progress dialog; the caller reads DialogResult and, for event reads, AEevents after it
  /// closes.
  /// </summary>
  public class FormProgress : Form
  {
    /// <summary>
    /// Channel that every command is sent and answered through.
    /// </summary>
    private IComIO _com;
    /// <summary>
    /// Holds the parameters: ReadParams stores into it and ProgParams writes them to the device;
    /// the cast to IxroMex in ReadParams requires that concrete type.
    /// </summary>
    private IDatabase _dba;
    /// <summary>
    /// Selects both the label shown by Init and the operation run by _begin_Tick.
    /// </summary>
    private ProgressShow _Mode;
    /// <summary>
    /// Path of the encrypted firmware file, used only by UploadFirmware; empty for the other modes.
    /// </summary>
    private string _Firmware;
    /// <summary>
    /// Mode the device reported when ServiceEnter switched it to Service, restored by ServiceLeave.
    /// </summary>
    private WorkingMode _OldServiceMode;
    /// <summary>
    /// Delays the work until after Load, so the form is on screen before the blocking device calls
    /// start.
    /// </summary>
    private System.Windows.Forms.Timer _begin = new System.Windows.Forms.Timer();
    /// <summary>
    /// Valid events collected by ReadEvents, newest first; it is replaced with a new list on each
    /// read.
    /// </summary>
    public List<E2pEvent> AEevents;
    /// <summary>
    /// Count of whole 3072-byte blocks in the decrypted image; a partial trailing block is not
    /// counted.
    /// </summary>
    private int _Blocks;
    private IContainer components;
    private ProgressBarEx.ProgressBarEx progressBarEx1;
    private Panel panel1;

    /// <summary>
    /// Without the Load handler this instance never starts the timer, so no operation runs.
    /// </summary>
    public FormProgress()
    {
      InitializeComponent();
    }

    public FormProgress(ProgressShow mode, IDatabase dba, IComIO com)
    {
      InitializeComponent();

      _Mode     = mode;
      _dba      = dba;
      _com      = com;
      _Firmware = "";

      // Work is deferred to Load so that InitializeComponent has created progressBarEx1 before
      // Init touches it.
      Load += new EventHandler(FormProgress_Load);
    }

    public FormProgress(ProgressShow mode, IDatabase dba, IComIO com, string Firmware)
    {
      InitializeComponent();

      _Mode     = mode;
      _dba      = dba;
      _com      = com;
      _Firmware = Firmware;

      Load += new EventHandler(FormProgress_Load);
    }

    private void FormProgress_Load(object sender, EventArgs e)
    {
      // The handler is attached once per Load.
      _begin.Tick += new EventHandler(_begin_Tick);

      // Clears the bar and sets its text before the first tick.
      Init(true);
      _begin.Start();
    }

    private void Init(bool FirstInit)
    {
      // Replaces the designer value so the bar starts empty.
      progressBarEx1.Value = 0;
      progressBarEx1.ProgressColor = Color.SkyBlue;
      switch (_Mode)
      {
        case ProgressShow.ReadParams:
          progressBarEx1.Text = "Lettura Parametri Periferica ... ";
          break;

        case ProgressShow.ProgParams:
          progressBarEx1.Text = "Programmazione Parametri Periferica ... ";
          break;

        case ProgressShow.ReadEvents_50:
        case ProgressShow.ReadEvents_100:
        case ProgressShow.ReadEvents_400:
        case ProgressShow.ReadEvents_All:
          progressBarEx1.Text = "Lettura Buffer Eventi ... ";
          break;

        case ProgressShow.UploadFw:
          progressBarEx1.Text = "Aggiornamento Firmware ... ";
          break;

        case ProgressShow.WifiConnect:
          progressBarEx1.Text = "Connessione WiFi ... ";
          break;
      }
      // Pumps messages so the new text paints before the blocking calls begin.
      Application.DoEvents();
    }

    private void _begin_Tick(object sender, EventArgs e)
    {
      // Stays Ignore, with no error box, for a mode that has no operation here, such as
      // WifiConnect.
      DialogResult r = DialogResult.Ignore;
      StringBuilder ErrMsg = new StringBuilder();

      // Stopped first so the tick runs exactly once, even though the work below blocks for a long
      // time.
      _begin.Stop();

      if (_Mode == ProgressShow.ReadParams)
      {
        r = ReadParams();
        if (r != DialogResult.OK)
          ErrMsg.AppendLine("Lettura parametri fallita o incompleta");
      }
      else if (_Mode == ProgressShow.ProgParams)
      {
        r = ProgParams();
        if (r != DialogResult.OK)
          ErrMsg.AppendLine("Scrittura parametri fallita o incompleta");
      }
      else if (_Mode == ProgressShow.ReadEvents_All)
      {
        // Zero means read every saved event; see ReadEvents.
        r = ReadEvents(0);
        if (r != DialogResult.OK)
          ErrMsg.AppendLine("Lettura registro eventi fallita o incompleta");
      }
      else if (_Mode == ProgressShow.ReadEvents_50)
      {
        r = ReadEvents(50);
        if (r != DialogResult.OK)
          ErrMsg.AppendLine("Lettura registro eventi fallita o incompleta");
      }
      else if (_Mode == ProgressShow.ReadEvents_100)
      {
        r = ReadEvents(100);
        if (r != DialogResult.OK)
          ErrMsg.AppendLine("Lettura registro eventi fallita o incompleta");
      }
      else if (_Mode == ProgressShow.ReadEvents_400)
      {
        r = ReadEvents(400);
        if (r != DialogResult.OK)
          ErrMsg.AppendLine("Lettura registro eventi fallita o incompleta");
      }
      else if (_Mode == ProgressShow.UploadFw)
      {
        r = UploadFirmware();
        if (r != DialogResult.OK)
          ErrMsg.AppendLine("Aggiornamento Firmware fallito");
      }

      // The box also appears after UploadFirmware returns Cancel for an unreadable file, because
      // any result other than OK adds a message.
      if (ErrMsg.Length != 0)
      {
        FlexibleMessageBox.FONT = new Font("Verdana", 10, FontStyle.Italic);
        FlexibleMessageBox.Show(this, ErrMsg.ToString(), "Errore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

      // Setting DialogResult on a modal form ends ShowDialog with this value.
      DialogResult = r;
      Close();
    }

    /// <summary>
    /// Switches the device into Service mode and keeps the mode it reports in cmd.OldMode, so
    /// ServiceLeave can return to it. Abort on no answer or any exception.
    /// </summary>
    private DialogResult ServiceEnter()
    {
      xCmd_Sevice_Enter cmd = new xCmd_Sevice_Enter();
      cmd.Mode = WorkingMode.Service;
      try
      {
        if (_com.MsgSndRcv(cmd, 500, 2) == false)
          return DialogResult.Abort;

        _OldServiceMode = cmd.OldMode;
      }
      catch
      {
        return DialogResult.Abort;
      }
      return DialogResult.OK;
    }

    private DialogResult ServiceLeave()
    {
      xCmd_Sevice_Enter cmd = new xCmd_Sevice_Enter();
      // Asks for the mode saved by ServiceEnter; the device then reports the mode it was leaving.
      cmd.Mode = _OldServiceMode;
      try
      {
        if (_com.MsgSndRcv(cmd, 500, 2) == false)
          return DialogResult.Abort;

        _OldServiceMode = cmd.OldMode;
      }
      catch
      {
        return DialogResult.Abort;
      }
      return DialogResult.OK;
    }

    /// <summary>
    /// Reads system info into the database and then the whole parameter area in 128-byte chunks. It
    /// decodes the area into MyParams and stores it in _dba only after the device leaves service
    /// mode. Any failed send or any exception gives Abort.
    /// </summary>
    private DialogResult ReadParams()
    {
      try
      {
        ((IxroMex)_dba).AeBt = "xxxxxxxx";
        ((IxroMex)_dba).AeFw = "xxxxxxxx";
        ((IxroMex)_dba).AeSn = "xxxxxxxxxxxxxxxx";

        xCmd_Get_Sys_Info cmdSys = new xCmd_Get_Sys_Info();
        // The version and serial fields keep their placeholder values if this request fails.
        if (_com.MsgSndRcv(cmdSys, milliseconds: 500, retry: 1) == false)
          return DialogResult.Abort;      
        
        ((IxroMex)_dba).AeBt = cmdSys.BootloaderVersion;
        ((IxroMex)_dba).AeFw = cmdSys.FirmwareVersion;
        ((IxroMex)_dba).AeSn = cmdSys.SerialNumber;

        xCmd_Get_Par_Info cmdInfo = new xCmd_Get_Par_Info();
        if (_com.MsgSndRcv(cmdInfo, milliseconds: 500, retry: 1) == false)
          return DialogResult.Abort;

        xCmd_Sevice_Enter cmdService = new xCmd_Sevice_Enter();
        cmdService.Mode = WorkingMode.Service;
        cmdService.Reinit = true;
        // Reinit is set before the parameter area is read; ProgParams sends the same command.
        if (_com.MsgSndRcv(cmdService, milliseconds: 500, retry: 1) == false)
          return DialogResult.Abort;

        // Rounds the size up to a 2048 multiple, e.g. 5000 + 2048 = 7048, and 7048 & ~2047 = 6144.
        // An exact multiple such as 4096 is kept, and 0 gives an empty buffer with no reads.
        int nParBlock = cmdInfo.Size;
        if ((nParBlock % 2048) != 0)          //allineamento a 2k                
        {
          nParBlock += 2048;
          nParBlock &= ~(2048 - 1);
        }
        byte[] PB = new byte[nParBlock];
        
        progressBarEx1.Maximum = nParBlock;
        xCmd_Par_Read cmdPar = new xCmd_Par_Read();
        for (int ReTry = 0; ReTry < 1; ReTry++)
        {
          progressBarEx1.Value = 0;
          for (int i = 0; i < PB.Length; i += 128)
          {
            // The index is the byte offset of the chunk, 0, 128, 256 and so on, cast to ushort.
            cmdPar.Index = (ushort)i;
            if (_com.MsgSndRcv(cmdPar, milliseconds: 500, retry: 1) == false)
              return DialogResult.Abort;

            progressBarEx1.Value += 128;
            // Each reply must fit at offset i; a longer segment near the end throws, which is
            // caught and turned into Abort.
            Array.Copy(cmdPar.RxParamsSegment, 0, PB, i, cmdPar.RxParamsSegment.Length);
          }
        }

        MyParams p = new MyParams();
        p = p.FromByteArray(PB);
        byte[] pb = p.ToByteArray(p);
        for (int i = 0; i < PB.Length; i++)
        {
          byte b1, b2;
          b1 = PB[i];
          b2 = pb[i];
        }

        xCmd_Sevice_Leave cmdEnd = new xCmd_Sevice_Leave();
        if (_com.MsgSndRcv(cmdEnd, milliseconds: 500, retry: 1) == false)
          return DialogResult.Abort;

        // Stored only after every step succeeded, so a failed read leaves the previous parameters
        // in place.
        _dba.Params = p;
      }
      catch (Exception)
      {
        return DialogResult.Abort;
      }

      return DialogResult.OK;
    }

    /// <summary>
    /// Serialises the database parameters and sends them in 16-byte segments. It then saves them to
    /// the start block reported by the device, writes the WiFi password to memory and resets the
    /// device so it reloads the parameters.
    /// </summary>
    private DialogResult ProgParams()
    {
      try
      {
        if (ServiceEnter() != DialogResult.OK)
          return DialogResult.Abort;

        xCmd_Get_Par_Info cmdInfo = new xCmd_Get_Par_Info();
        if (_com.MsgSndRcv(cmdInfo, milliseconds: 500, retry: 1) == false)
          return DialogResult.Abort;

        xCmd_Sevice_Enter cmdService = new xCmd_Sevice_Enter();
        cmdService.Mode = WorkingMode.Service;
        cmdService.Reinit = true;
        if (_com.MsgSndRcv(cmdService, milliseconds: 500, retry: 1) == false)
          return DialogResult.Abort;

        byte[] PB = _dba.Params.ToByteArray(_dba.Params);

        xCmd_Par_Init cmdInit = new xCmd_Par_Init();
        if (_com.MsgSndRcv(cmdInit, milliseconds: 500, retry: 1) == false)
          return DialogResult.Abort;

        progressBarEx1.Maximum = PB.Length;
        byte[] Seg = new byte[16];
        // The array length must be a multiple of 16; otherwise the last Array.Copy throws and the
        // method returns Abort.
        for (int i = 0; i < PB.Length; i += Seg.Length)
        {
          Array.Copy(PB, i, Seg, 0, Seg.Length);

          bool AllZero = true;

          for (int j = 0; j < Seg.Length; j++)
          {
            if (Seg[j] != 0)
            {
              AllZero = false;
              break;
            }
          }

          // Segments that are entirely zero are not sent; only the progress bar moves for them.
          if (!AllZero)
          {
            // The offset passed is the byte position of the segment in the serialised block.
            xCmd_Par_Prog cmdProg = new xCmd_Par_Prog((ushort)i, Seg);
            if (_com.MsgSndRcv(cmdProg, milliseconds: 500, retry: 1) == false)
              return DialogResult.Abort;
          }

          progressBarEx1.Value += Seg.Length;
        }

        xCmd_Par_Save cmdSave = new xCmd_Par_Save();
        // The target block is the StartBlock value from the earlier parameter info reply.
        cmdSave.Block = cmdInfo.StartBlock;
        if (_com.MsgSndRcv(cmdSave, milliseconds: 500, retry: 1) == false)
          return DialogResult.Abort;

        // Writes the 16-byte password field separately, after the parameter save, with a longer
        // 1000 ms timeout.
        xCmd_E2p_Mem_Save cmdSaveM = new xCmd_E2p_Mem_Save(16);
        cmdSaveM.Address = 0x0060;
        cmdSaveM.Bytes = 16;
        cmdSaveM.DataWrite = _dba.Params.f_000_WifiPassword;
        if (_com.MsgSndRcv(cmdSaveM, milliseconds: 1000, retry: 1) == false)
          return DialogResult.Abort;

        xCmd_Sys_Reset cmdSys = new xCmd_Sys_Reset();
        cmdSys.Cause = ResetCause.ParReload;
        if (_com.MsgSndRcv(cmdSys, milliseconds: 500, retry: 1) == false)
          return DialogResult.Abort;
      }
      catch (Exception)
      {
        return DialogResult.Abort;
      }

      return DialogResult.OK;
    }

    /// <summary>
    /// Reads up to maxRead events, or all saved ones when maxRead is 0, walking backwards from the
    /// index the device reports as First. The loop is bounded by both maxRead and the saved count.
    /// </summary>
    private DialogResult ReadEvents(int maxRead)
    {
      try
      {
        AEevents = new List<E2pEvent>();

        progressBarEx1.Maximum = 100;
        if (ServiceEnter() != DialogResult.OK)
          return DialogResult.Abort;

        xCmd_E2p_Evt_Info cmdInfo = new xCmd_E2p_Evt_Info();
        if (_com.MsgSndRcv(cmdInfo, milliseconds: 500, retry: 2) == false)
          return DialogResult.Abort;

        if (maxRead == 0)
          maxRead = cmdInfo.Saved;

        progressBarEx1.Maximum = maxRead;

        xCmd_E2p_Evt_Read cmdEvent = new xCmd_E2p_Evt_Read();

        // Walks backwards with wraparound, e.g. First = 2 and MaxEvents = 400 visits 2, 1, 0, 399,
        // 398.
        int idx = cmdInfo.First;
        for (int i = 0; i < maxRead && i < cmdInfo.Saved; i++)
        {
          cmdEvent.Index = idx;
          if (_com.MsgSndRcv(cmdEvent, milliseconds: 1000, retry: 2) == true)
          {
            // The bar advances for every event received, including invalid ones that are not kept.
            progressBarEx1.Value = i + 1;

            if (idx == 0)
              idx = cmdInfo.MaxEvents - 1;
            else
              idx--;

            Application.DoEvents();

            if (cmdEvent.AeEvent.Valid == true)
              AEevents.Add(cmdEvent.AeEvent);
          }
          else
            return DialogResult.Abort;
        }

        if (ServiceLeave() != DialogResult.OK)
          return DialogResult.Abort;

        return DialogResult.OK;
      }
      catch (Exception)
      {
        return DialogResult.Abort;
      }
    }

    /// <summary>
    /// Erases one flash block in the bootloader and counts one progress step; it fails on no answer
    /// or on a reply header other than ACK.
    /// </summary>
    private bool UploadFirmware_BlockErase(int block)
    {
      xCmd_BootLoader_Block_Erase cmd = new xCmd_BootLoader_Block_Erase();
      cmd.Block = (ushort)block;

      if (!_com.MsgSndRcv(cmd, milliseconds: 1000, retry: 1))
        return false;
      if (cmd.Hdr_1 != (byte)ReturnCode.RSP_ACK)
        return false;

      progressBarEx1.Value++;

      return true;
    }

    /// <summary>
    /// Writes one 3072-byte block. A block of all 0xFF bytes is only erased; any other block is
    /// initialised, sent as 24 segments of 128 bytes and committed with a checksum. data must hold
    /// at least 3072 bytes.
    /// </summary>
    private bool UploadFirmware_BlockWrite(int block, byte[] data)
    {
      bool allFF = true;
      for (int i = 0; i < 3072; i++)
      {
        if (data[i] != 0xFF)
        {
          allFF = false;
          break;
        }
      }

      if (allFF)
      {
        if (!UploadFirmware_BlockErase(block))
          return false;
        Application.DoEvents();
      }
      else
      {
        byte[] seg = new byte[128];

        xCmd_BootLoader_Block_Init cmdInit = new xCmd_BootLoader_Block_Init();
        if (!_com.MsgSndRcv(cmdInit, milliseconds: 1000, retry: 1))
          return false;
        if (cmdInit.Hdr_1 != (byte)ReturnCode.RSP_ACK)
          return false;

        int offs = 0;
        ushort crc = 0;

        // 16-bit byte sum that wraps, e.g. 300 bytes of 0xFF sum to 76500, stored as 76500 − 65536
        // = 10964.
        for (int i = 0; i < data.Length; i++)
          crc += data[i];

        while (offs < data.Length)
        {
          xCmd_BootLoader_Block_Data cmdData = new xCmd_BootLoader_Block_Data(seg.Length);
          // Reuses one seg buffer for every segment; the full 128 bytes are copied each time, so
          // data.Length must be a multiple of 128.
          Array.Copy(data, offs, seg, 0, seg.Length);
          cmdData.Offset = (ushort)offs;
          cmdData.DataWrite = seg;
          if (!_com.MsgSndRcv(cmdData, milliseconds: 1000, retry: 1))
            return false;
          if (cmdData.Hdr_1 != (byte)ReturnCode.RSP_ACK)
            return false;

          offs += seg.Length;
        }

        xCmd_BootLoader_Block_Write cmdWrite = new xCmd_BootLoader_Block_Write();
        cmdWrite.Block = (ushort)block;
        cmdWrite.Checksum = crc;

        if (!_com.MsgSndRcv(cmdWrite, milliseconds: 1000, retry: 1))
          return false;
        if (cmdWrite.Hdr_1 != (byte)ReturnCode.RSP_ACK)
          return false;
      }

      progressBarEx1.Value++;
      Application.DoEvents();

      return true;
    }

    /// <summary>
    /// Decrypts the image, checks its header and resets the device into the bootloader. It then
    /// writes the header block, block 0 and the application blocks, and resets again. Abort on any
    /// device failure; Cancel if the file cannot be decrypted.
    /// </summary>
    private DialogResult UploadFirmware()
    {
      // A missing or unreadable file throws here, outside any try, so the exception reaches the
      // timer tick.
      byte[] encData = File.ReadAllBytes(_Firmware);

      byte[] rawData;
      try
      {
        rawData = Crypto.Decrypt(encData, "");
      }
      catch
      {
        FlexibleMessageBox.FONT = new Font("Verdana", 10, FontStyle.Italic);
        StringBuilder ErrMsg = new StringBuilder();
        ErrMsg.AppendLine("Il file selezionato sembra danneggiato o incompatibile con il Configuratore");
        FlexibleMessageBox.Show(this, ErrMsg.ToString(), "Aggiornamento firmware", MessageBoxButtons.OK, MessageBoxIcon.Error);

        return DialogResult.Cancel;
      }

      _Blocks = rawData.Length / 3072;

      byte[] data = new byte[3072];
      HexHeader header = new HexHeader(ref rawData);

      // Only images whose header search found the V3 application signature are uploaded.
      if (header.SignatureId != SignatureID.V3_APPL)
        return DialogResult.Abort;

      // Counts one erase, block 0, CodeUsedBlocks − 1 application blocks and the header block
      // again, e.g. 10 used blocks gives 12 steps. The count holds when no block is all 0xFF,
      // since that path counts two steps.
      progressBarEx1.Maximum = 2 + header.CodeUsedBlocks;
      progressBarEx1.Value = 0;

      xCmd_Sys_Reset cmdSys = new xCmd_Sys_Reset();
      cmdSys.Cause = ResetCause.FwReload;
      if (!_com.MsgSndRcv(cmdSys, milliseconds: 1000, retry: 1))
        return DialogResult.Abort;

      // Waits about one second after the reset, pumping messages halfway so the window stays
      // responsive.
      Thread.Sleep(500);
      Application.DoEvents();
      Thread.Sleep(500);
      Application.DoEvents();

      xCmd_BootLoader_Enter cmdEnter = new xCmd_BootLoader_Enter();
      int count;
      // Polls up to 50 times, 100 ms apart plus each reply timeout, until the bootloader answers;
      // 50 failures give Abort.
      for (count = 0; count < 50; count++)
      {
        Application.DoEvents();
        Thread.Sleep(100);
        if (_com.MsgSndRcv(cmdEnter, milliseconds: 500, retry: 1))
          break;
      }
      if (count == 50)
        return DialogResult.Abort;

      xCmd_Get_Sys_Info cmdVS = new xCmd_Get_Sys_Info();
      if (!_com.MsgSndRcv(cmdVS, milliseconds: 500, retry: 1))
        return DialogResult.Abort;


      // Scrittura firmware: block - header

      if (!UploadFirmware_BlockErase(header.CodeFirstBlock))
        return DialogResult.Abort;

      ushort block = 0;
      // block is 0 here, so this copies the first 3072 bytes of the image.
      Array.Copy(rawData, block * 3072, data, 0, 3072);
      if (!UploadFirmware_BlockWrite(block, data))
        return DialogResult.Abort;

      // Scrittura firmware: block - applicazione

      for (int i = header.CodeFirstBlock + 1; i < header.CodeFirstBlock + header.CodeUsedBlocks; i++)
      {
        Array.Copy(rawData, i * 3072, data, 0, 3072);
        if (!UploadFirmware_BlockWrite(i, data))
          return DialogResult.Abort;
      }

      // Scrittura firmware: block - header

      Array.Copy(rawData, header.CodeFirstBlock * 3072, data, 0, 3072);
      if (!UploadFirmware_BlockWrite(header.CodeFirstBlock, data))
        return DialogResult.Abort;

      // Reuses the reset command with a different cause to start the new firmware.
      cmdSys.Cause = ResetCause.ParReload;
      if (!_com.MsgSndRcv(cmdSys, milliseconds: 1000, retry: 1))
        return DialogResult.Abort;

      return DialogResult.OK;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();

      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a progress bar docked at the top of a padded panel that fills the borderless window.
    /// </summary>
    private void InitializeComponent()
    {
      progressBarEx1 = new ProgressBarEx.ProgressBarEx();
      panel1 = new Panel();
      panel1.SuspendLayout();
      SuspendLayout();

      // progressBarEx1

      progressBarEx1.BackColor = Color.Transparent;
      progressBarEx1.BackgroundColor = Color.Wheat;
      progressBarEx1.Border = false;
      progressBarEx1.Dock = DockStyle.Top;
      progressBarEx1.Font = new Font("Verdana", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      progressBarEx1.ForeColor = Color.MidnightBlue;
      progressBarEx1.Image = null;
      progressBarEx1.Location = new Point(6, 6);
      progressBarEx1.Margin = new Padding(0);
      progressBarEx1.Name = "progressBarEx1";
      progressBarEx1.ProgressColor = Color.SkyBlue;
      progressBarEx1.RoundedCorners = false;
      progressBarEx1.ShowPercentage = true;
      progressBarEx1.ShowText = true;
      progressBarEx1.Size = new Size(834, 28);
      progressBarEx1.Text = "progressBarEx1";
      progressBarEx1.Value = 71;

      // panel1

      panel1.BackColor = Color.Gainsboro;
      panel1.Controls.Add(progressBarEx1);
      panel1.Dock = DockStyle.Fill;
      panel1.Location = new Point(10, 10);
      panel1.Margin = new Padding(5);
      panel1.Name = "panel1";
      panel1.Padding = new Padding(6);
      panel1.Size = new Size(846, 41);
      panel1.TabIndex = 3;

      // FormProgress

      AutoScaleMode = AutoScaleMode.None;
      AutoSizeMode = AutoSizeMode.GrowAndShrink;
      BackColor = Color.GhostWhite;
      ClientSize = new Size(866, 61);
      Controls.Add(panel1);
      Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      FormBorderStyle = FormBorderStyle.None;
      Margin = new Padding(4, 3, 4, 3);
      Name = "FormProgress";
      Padding = new Padding(10);
      Text = "FormProgress";
      TransparencyKey = Color.Transparent;
      panel1.ResumeLayout(false);
      ResumeLayout(false);
    }
  }

  /// <summary>
  /// Chooses the bar label in Init and the operation run by the timer tick.
  /// </summary>
  public enum ProgressShow { ReadParams, ProgParams, ReadEvents_50, ReadEvents_100, ReadEvents_400, ReadEvents_All, UploadFw, WifiConnect }

  public enum SignatureID { UNDEFINED, V3_APPL }

  /// <summary>
  /// Parses the firmware image header. Offsets below are logical; each 2048 logical bytes occupy
  /// one 3072-byte block in the image, with every third byte skipped.
  /// </summary>
  public class HexHeader
  {
    public const uint V2_BOOT_SIGNATURE = 0x426F4F74;
    public const uint V2_APPL_SIGNATURE = 0x4170506C;
    public const uint V3_BOOT_SIGNATURE = 0x6F42744F;
    public const uint V3_APPL_SIGNATURE = 0x70416C50;

    public const uint VX_OFFS_SIGNATURE = 0x0000;
    public const uint VX_OFFS_CODEFIRSTBLOCK = 0x0004;
    public const uint VX_OFFS_CODEUSEDBLOCKS = 0x0006;
    public const uint VX_OFFS_FWCHECKSUM = 0x0008;
    public const uint VX_OFFS_ENTRYPOINT = 0x000C;

    public const uint V2_OFFS_VERSIONSTR = 0x0010;
    public const uint V2_HEAD_LENGTH = 32;

    public const uint V3_OFFS_PARAFIRSTBLOCK = 0x0010;
    public const uint V3_OFFS_PARAUSEDBLOCKS = 0x0012;
    public const uint V3_OFFS_UPLOADFWREMOTO = 0x0014;
    public const uint V3_OFFS_VERSIONSTR = 0x0020;
    public const uint V3_HEAD_LENGTH = 48;

    /// <summary>
    /// Logical offset of the block where the signature was found, or of the last block searched.
    /// </summary>
    public uint Offs;

    public SignatureID SignatureId { get; internal set; }
    public uint Signature { get; internal set; }

    public ushort CodeFirstBlock { get; internal set; }
    public ushort CodeUsedBlocks { get; internal set; }
    public uint FwCheckSum { get; internal set; }
    public uint EntryPoint { get; internal set; }

    public ushort ParaFirstBlock { get; internal set; }
    public ushort ParaUsedBlocks { get; internal set; }
    public ushort UpLoadFwRemoto { get; internal set; }

    public string VersionStr { get; internal set; }

    private byte[] _ihexData;


    /// <summary>
    /// Scans the start of each whole 3072-byte block for the V3 application signature and stops at
    /// the first match. If there is no match, SignatureId stays UNDEFINED and the fields hold the
    /// last block's values.
    /// </summary>
    public HexHeader(ref byte[] ihexData)
    {
      _ihexData = ihexData;
      uint blocks = (uint)ihexData.Length / 3072;
      SignatureId = SignatureID.UNDEFINED;

      Offs = 0x0000;
      for (uint b = 0; b < blocks; b++)
      {
        // Block b starts at logical offset b × 2048, which the getters map to byte b × 3072.
        Offs = b * 2048;

        Signature         = GetUInt32(ref _ihexData, Offs + VX_OFFS_SIGNATURE);
        CodeFirstBlock    = GetUInt16(ref _ihexData, Offs + VX_OFFS_CODEFIRSTBLOCK);
        CodeUsedBlocks    = GetUInt16(ref _ihexData, Offs + VX_OFFS_CODEUSEDBLOCKS);
        FwCheckSum        = GetUInt32(ref _ihexData, Offs + VX_OFFS_FWCHECKSUM);
        EntryPoint        = GetUInt32(ref _ihexData, Offs + VX_OFFS_ENTRYPOINT);

        if (Signature == V3_APPL_SIGNATURE)
        {
          SignatureId    = SignatureID.V3_APPL;
          ParaFirstBlock = GetUInt16(ref _ihexData, Offs + V3_OFFS_PARAFIRSTBLOCK);
          ParaUsedBlocks = GetUInt16(ref _ihexData, Offs + V3_OFFS_PARAUSEDBLOCKS);
          VersionStr     = GetString(ref _ihexData, Offs + V3_OFFS_VERSIONSTR, 16);

          break;
        } 
        else
        {
          ParaFirstBlock = 0;
          ParaUsedBlocks = 0;
          UpLoadFwRemoto = 0;
          VersionStr = "";
        }
      }
    }

    /// <summary>
    /// Reads length logical bytes, skipping one image byte after every two. Trailing and leading
    /// NULs are trimmed.
    /// </summary>
    private string GetString(ref byte[] buff, uint offs, int length)
    {
      char[] c = new char[length];
      // Maps a logical offset to an image byte, e.g. 0x20 (32) becomes 32 + 16 = 48.
      offs += offs / 2;

      for (int i = 0; i < length; i++)
      {
        if ((i > 0) && ((i % 2) == 0))
            offs++;

        c[i]=(char)buff[offs++];
      }

      return new string(c).Trim(new char[] { '\0', });
    }

    /// <summary>
    /// Little-endian 16-bit read; logical offset 4 maps to bytes 6 and 7.
    /// </summary>
    private ushort GetUInt16(ref byte[] buff, uint offs)
    {
      offs += offs / 2;
      return (ushort)(buff[offs    ] |
                      (buff[offs + 1] << 8));
    }

    private void SetUInt16(ref byte[] buff, uint offs, ushort value)
    {
      offs += offs / 2;
      buff[offs    ] = (byte)(value >> 0);
      buff[offs + 1] = (byte)(value >> 8);
    }

    /// <summary>
    /// Little-endian 32-bit read that skips one byte in the middle; logical offset 0 reads bytes 0,
    /// 1, 3 and 4.
    /// </summary>
    private uint GetUInt32(ref byte[] buff, uint offs)
    {
      offs += offs / 2;
      int r;
      r  = (0x000000FF & (buff[offs    ] << 0));
      r |= (0x0000FF00 & (buff[offs + 1] << 8));
      offs++;

      return (uint)r | ((uint)buff[offs + 2] << 16) |
                       ((uint)buff[offs + 3] << 24);
    }

    /// <summary>
    /// Writes in the same layout that GetUInt32 reads, skipping the third byte.
    /// </summary>
    private void SetUInt32(ref byte[] buff, uint offs, uint value)
    {
      offs += offs / 2;
      buff[offs    ] = (byte)value;
      buff[offs + 1] = (byte)(value >> 8);
      offs++;

      buff[offs + 2] = (byte)(value >> 16);
      buff[offs + 3] = (byte)(value >> 24);
    }
  }

  static class Program
  {
    /// <summary>
    ///  The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main()
    {
      try
      {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        // Runs Form1 as the main window until it closes.
        Application.Run(new Form1());
      }
      catch (ExecutionEngineException e)
      {
        e.ToString();
      }
    }
  }
}
