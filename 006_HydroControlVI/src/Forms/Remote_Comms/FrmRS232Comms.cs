/*
 * Builds a full-screen setup page whose labels come from a language resource set, whose protocol
 * drop-down is preselected from stored system parameters, and whose list box is bound to the
 * control port's shared comms log. One ClassSystemParameters instance per form carries the chosen
 * protocol and a changed flag. Touching the drop-down sets that flag. The Menu and Next handlers
 * read the flag to decide whether to ask about saving before they open the next page and dispose
 * this one. Saving copies the drop-down text into the parameters and writes them. The background
 * is a diagonal gradient painted between two shade colours.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms.Common_Controls;

#endregion

namespace Hydro_Control_VI.Forms.Remote_Comms
  {
  /// <summary>
  /// This form allows the user to setup the RS232 communications port.
  /// </summary>
  public class FrmRS232Comms : Form
  {
    #region Standard Class Hidden Variables

    /// <summary>
    /// Supplies the shared dialog strings, such as the save prompts and the Yes/No button text, for
    /// the navigation and save handlers; rm below supplies this page's own labels.
    /// </summary>
    private readonly ResourceManager rm2 =
      new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings",
                          Assembly.GetExecutingAssembly());

    private readonly ResourceManager rm =
      new ResourceManager("Hydro_Control_VI.LanguagesFolder.Remote_Comms.FrmRS232Comms.LanguageStrings",
                          Assembly.GetExecutingAssembly());

    /// <summary>
    /// Loaded in the Load handler; RS232Mode and DetailsChanged are the only members this page
    /// reads or writes, and every save writes from this instance.
    /// </summary>
    private readonly ClassSystemParameters SystemParams = new ClassSystemParameters();
    #endregion
    #region Standard Class Variables

    /// <summary>
    /// Gradient end colours for the Paint handler; the Load handler overwrites both, so values set
    /// through the properties before the form loads do not last.
    /// </summary>
    private Color firstshade;
    private Color secondshade;
    #endregion

    #region Class Constructor

    public FrmRS232Comms()
      {
      InitializeComponent();
      }
    #endregion

    #region Class Properties

    /// <summary>
    /// Setting either shade calls Refresh, so the Paint handler redraws the gradient with the new
    /// colour straight away.
    /// </summary>
    public Color FirstShade
      {
      get { return firstshade; }
      set
        {
        firstshade = value;
        Refresh();
        }
      }

    public Color SecondShade
      {
      get { return secondshade; }
      set
        {
        secondshade = value;
        Refresh();
        }
      }

    #endregion

    #region Standard Class Methods

    private void FrmRS232Comms_Load(object sender, EventArgs e)
      {
      // Set before any painting so the first Paint uses these colours instead of the default empty
      // colours.
      firstshade = Color.CornflowerBlue;
      secondshade = Color.LightGoldenrodYellow;

      BtnSaveSystemParams.Text = rm.GetString("BtnSaveSystemParamsText", ClassGlobal.Culture);
      BtnMenu.Text = rm.GetString("BtnMenuText", ClassGlobal.Culture);
      BtnNext.Text = rm.GetString("BtnNextText", ClassGlobal.Culture);
      LblRS232CommsTitle.Text = rm.GetString("LblRS232CommsTitleText", ClassGlobal.Culture);
      GBCommunications.Text = rm.GetString("GBCommunicationsText", ClassGlobal.Culture);
      GBPortSetup.Text = rm.GetString("GBPortSetupText", ClassGlobal.Culture);
      LblPortStatusDAT.Text = rm.GetString("LblPortStatusDATText", ClassGlobal.Culture);
      LblPortStatusDESC.Text = rm.GetString("LblPortStatusDESCText", ClassGlobal.Culture);
      LblBaudRateDESC.Text = rm.GetString("LblBaudRateDESCText", ClassGlobal.Culture);
      LblBaudRateDAT.Text = rm.GetString("LblBaudRateDATText", ClassGlobal.Culture);
      LblDataBitsDESC.Text = rm.GetString("LblDataBitsDESCText", ClassGlobal.Culture);
      LblDataBitsDAT.Text = rm.GetString("LblDataBitsDATText", ClassGlobal.Culture);
      LblStopBitsDesc.Text = rm.GetString("LblStopBitsDESCText", ClassGlobal.Culture);
      LblStopBitsDAT.Text = rm.GetString("LblStopBitsDATText", ClassGlobal.Culture);
      LblParityDESC.Text = rm.GetString("LblParityDESCText", ClassGlobal.Culture);
      LblParityDAT.Text = rm.GetString("LblParityDATText", ClassGlobal.Culture);
      LblHandShakingDESC.Text = rm.GetString("LblHandShakingDESCText", ClassGlobal.Culture);
      LblHandShakingDAT.Text = rm.GetString("LblHandShakingDATText", ClassGlobal.Culture);
      LblRS232Mode.Text = rm.GetString("LblRS232ModeText", ClassGlobal.Culture);

      // Binds straight to the shared collection; the list box does not pick up later additions by
      // itself, which is why the tick handler rebinds it.
      LBCommsDisplay.DataSource = ClassGlobal.RS232ControlPort.BatchingCommsProcessor.Comms;
      BtnClear.Text = rm.GetString("BtnClearText", ClassGlobal.Culture);

      // Port status is read once, at load; the label does not change if the port opens or closes
      // while this page is shown.
      if (ClassGlobal.RS232ControlPort.ChannelOpen)
        LblPortStatusDAT.Text = rm.GetString("LblPortStatusDATOpenText", ClassGlobal.Culture);
      else
        LblPortStatusDAT.Text = rm.GetString("LblPortStatusDATClosedText", ClassGlobal.Culture);

      // Must run before the switch, because RS232Mode comes from the stored parameters.
      SystemParams.LoadSystemParams();

      // Maps the stored protocol text to a drop-down index, following the item order in
      // InitializeComponent (HC04=0, HC05=1, HC06 v1=2, HC06 v2=3). Any other stored value, for
      // example "HC07" or an empty string, selects index 2, and "HC06 v1" is then what a later
      // save writes.
      switch (SystemParams.RS232Mode)
        {
        case "HC04":
          CBRS232Mode.SelectedIndex = 0;
          break;
        case "HC05":
          CBRS232Mode.SelectedIndex = 1;
          break;
        case "HC06 v1":
          CBRS232Mode.SelectedIndex = 2;
          break;
        case "HC06 v2":
          CBRS232Mode.SelectedIndex = 3;
          break;
        default:
          CBRS232Mode.SelectedIndex = 2;
          break;
        }
      }

    private void FrmRS232Comms_Paint(object sender, PaintEventArgs e)
      {
      // Fills the whole client area at 45 degrees, going from firstshade to secondshade.
      var MyBrush = new LinearGradientBrush(ClientRectangle, firstshade, secondshade, 45, true);
      e.Graphics.FillRectangle(MyBrush, ClientRectangle);
      MyBrush.Dispose();
      }

    #endregion

    #region Runway Stuff

    private void BtnMenu_Click(object sender, EventArgs e)
      {
      // DetailsChanged is set only by clicking the drop-down, so this prompt appears once the user
      // has opened it, even if the same protocol is kept.
      if (SystemParams.DetailsChanged)
        {
        var frm = new FrmCustomMessageBox(rm2.GetString("SysParamChangesNotSavedTitleText", ClassGlobal.Culture),
                                          rm2.GetString("SysParamChangesNotSavedDescText", ClassGlobal.Culture),
                                          FrmCustomMessageBox.ButtonType.YesNo);

        frm.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
        frm.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);

        frm.ShowDialog();

        // No leaves without writing anything; any other result falls through to the save path
        // below.
        if (frm.Result == FrmCustomMessageBox.MBResult.No)
          {
          var frm2 = new FrmMainMenu();

          frm2.Show();

          // Closes this page once the next one is shown; the new form is not owned by this one.
          Dispose();

          return;
          }
        // Stores the item text, not the index, so the saved value is the exact string that the
        // Load switch matches against.
        SystemParams.RS232Mode = CBRS232Mode.Text;
        SystemParams.SaveParams();

        // The running state of water control decides which of the two save descriptions is used:
        // the B text while it is running, the plain text otherwise.
        if (ClassWaterControl.Running)
          frm = new FrmCustomMessageBox(rm2.GetString("SaveSysParamsTitleText", ClassGlobal.Culture),
                                        rm2.GetString("SaveSysParamsDescTextB", ClassGlobal.Culture),
                                        FrmCustomMessageBox.ButtonType.OK);
        else
          frm = new FrmCustomMessageBox(rm2.GetString("SaveSysParamsTitleText", ClassGlobal.Culture),
                                        rm2.GetString("SaveSysParamsDescText", ClassGlobal.Culture),
                                        FrmCustomMessageBox.ButtonType.OK);
        SystemParams.SaveParams();
        var frm1 = new FrmMainMenu();
        frm1.Show();
        Dispose();
        }
      else
        {
        var frm = new FrmMainMenu();
        frm.Show();
        Dispose();
        }
      }

    private void BtnDalvevioRemoteConnect_Click(object sender, EventArgs e)
      {
      }

    /// <summary>
    /// Follows the same prompt-and-save flow as BtnMenu_Click, but the destination is
    /// FrmEthernetComms.
    /// </summary>
    private void BtnNext_Click(object sender, EventArgs e)
      {
      if (SystemParams.DetailsChanged)
        {
        var frm = new FrmCustomMessageBox(rm2.GetString("SysParamChangesNotSavedTitleText", ClassGlobal.Culture),
                                          rm2.GetString("SysParamChangesNotSavedDescText", ClassGlobal.Culture),
                                          FrmCustomMessageBox.ButtonType.YesNo);

        frm.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
        frm.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);

        frm.ShowDialog();

        if (frm.Result == FrmCustomMessageBox.MBResult.No)
          {
          var frm2 = new FrmEthernetComms();

          frm2.Show();

          Dispose();

          return;
          }
        SystemParams.RS232Mode = CBRS232Mode.Text;
        SystemParams.SaveParams();

        if (ClassWaterControl.Running)
          frm = new FrmCustomMessageBox(rm2.GetString("SaveSysParamsTitleText", ClassGlobal.Culture),
                                        rm2.GetString("SaveSysParamsDescTextB", ClassGlobal.Culture),
                                        FrmCustomMessageBox.ButtonType.OK);
        else
          frm = new FrmCustomMessageBox(rm2.GetString("SaveSysParamsTitleText", ClassGlobal.Culture),
                                        rm2.GetString("SaveSysParamsDescText", ClassGlobal.Culture),
                                        FrmCustomMessageBox.ButtonType.OK);

        var frm1 = new FrmEthernetComms();

        frm1.Show();

        Dispose();
        }
      else
        {
        var frm = new FrmEthernetComms();

        frm.Show();

        Dispose();
        }
      }

    private void BtnSaveSystemParams_Click(object sender, EventArgs e)
      {
      // Wraps the save so that a failure while writing parameters is shown in a dialog with the
      // exception message instead of escaping the click handler.
      try
        {
        SystemParams.RS232Mode = CBRS232Mode.Text;
        SystemParams.SaveParams();

        FrmCustomMessageBox frm;

        if (ClassWaterControl.Running)
          frm = new FrmCustomMessageBox(rm2.GetString("SaveSysParamsTitleText", ClassGlobal.Culture),
                                        rm2.GetString("SaveSysParamsDescTextB", ClassGlobal.Culture),
                                        FrmCustomMessageBox.ButtonType.OK);
        else
          frm = new FrmCustomMessageBox(rm2.GetString("SaveSysParamsTitleText", ClassGlobal.Culture),
                                        rm2.GetString("SaveSysParamsDescText", ClassGlobal.Culture),
                                        FrmCustomMessageBox.ButtonType.OK);

        frm.ShowDialog();
        }
      catch (Exception x)
        {
        var frm3 = new FrmCustomMessageBox(rm2.GetString("SaveSysParamsTitleText", ClassGlobal.Culture), x.Message,
                                           FrmCustomMessageBox.ButtonType.OK);

        frm3.ShowDialog();
        }
      }

    /// <summary>
    /// Hooked to Click rather than to a selection-change event, so setting SelectedIndex in the
    /// Load handler does not mark the parameters as changed.
    /// </summary>
    private void CBRS232Mode_Click(object sender, EventArgs e)
      {
      SystemParams.DetailsChanged = true;
      }

    private void BtnClear_Click(object sender, EventArgs e)
      {
      // Empties the collection shared through ClassGlobal, so the log is cleared for everything
      // that reads it, not only this list box.
      ClassGlobal.RS232ControlPort.BatchingCommsProcessor.Comms.Clear();
      // Unbinding empties the list box at once (it does not see changes to the log by itself).
      LBCommsDisplay.DataSource = null;
      }

    private void refreshTimer_Tick(object sender, EventArgs e)
      {
      //Refresh the rx and tx boxes
      string Display = "";
      // Joins every log entry into one string, with a carriage return after each entry.
      foreach (var cs in ClassGlobal.RS232ControlPort.BatchingCommsProcessor.Comms)
        Display += cs + "\r";

      MessageBox.Show(Display);
      // Setting DataSource to null first makes the list box drop its cached items; assigning the
      // same collection again without this would not rebind it.
      LBCommsDisplay.DataSource = null;
      LBCommsDisplay.DataSource = ClassGlobal.RS232ControlPort.BatchingCommsProcessor.Comms;
      }

    #endregion


    #region Windows Forms Designer generated Class variables

    private IContainer components;
    private GroupBox GBTitle;
    private Label LblRS232CommsTitle;
    private CustomControls.DalvevioButton BtnMenu;
    private GroupBox GBPortSetup;
    private Label LblPortStatusDAT;
    private Label LblBaudRateDAT;
    private Label LblDataBitsDAT;
    private Label LblStopBitsDAT;
    private Label LblParityDAT;
    private Label LblHandShakingDAT;
    private Label LblHandShakingDESC;
    private Label LblParityDESC;
    private Label LblStopBitsDesc;
    private Label LblDataBitsDESC;
    private Label LblBaudRateDESC;
    private Label LblPortStatusDESC;
    private GroupBox GBCommunications;
    private CustomControls.DalvevioButton BtnNext;
    private ComboBox CBRS232Mode;
    private Label LblRS232Mode;
    private CustomControls.DalvevioButton BtnSaveSystemParams;
    private ListBox LBCommsDisplay;
    private CustomControls.DalvevioButton BtnClear;
    /// <summary>
    /// Ticks every 10000 ms (ten seconds) while enabled, which drives the list rebind in
    /// refreshTimer_Tick.
    /// </summary>
    private Timer refreshTimer;
    #endregion


    #region Windows Forms Designer generated Class methods
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
      {
      // components holds refreshTimer, which was created with this container, so disposing the
      // container also disposes the timer.
      if (disposing && (components != null))
        {
        components.Dispose();
        }
      base.Dispose(disposing);
      }

    private void InitializeComponent()
      {
          this.components = new System.ComponentModel.Container();
          this.GBTitle = new System.Windows.Forms.GroupBox();
          this.LblRS232CommsTitle = new System.Windows.Forms.Label();
          this.BtnMenu = new CustomControls.DalvevioButton();
          this.GBPortSetup = new System.Windows.Forms.GroupBox();
          this.CBRS232Mode = new System.Windows.Forms.ComboBox();
          this.LblPortStatusDAT = new System.Windows.Forms.Label();
          this.LblRS232Mode = new System.Windows.Forms.Label();
          this.LblBaudRateDAT = new System.Windows.Forms.Label();
          this.LblDataBitsDAT = new System.Windows.Forms.Label();
          this.LblStopBitsDAT = new System.Windows.Forms.Label();
          this.LblParityDAT = new System.Windows.Forms.Label();
          this.LblHandShakingDAT = new System.Windows.Forms.Label();
          this.LblHandShakingDESC = new System.Windows.Forms.Label();
          this.LblParityDESC = new System.Windows.Forms.Label();
          this.LblStopBitsDesc = new System.Windows.Forms.Label();
          this.LblDataBitsDESC = new System.Windows.Forms.Label();
          this.LblBaudRateDESC = new System.Windows.Forms.Label();
          this.LblPortStatusDESC = new System.Windows.Forms.Label();
          this.GBCommunications = new System.Windows.Forms.GroupBox();
          this.LBCommsDisplay = new System.Windows.Forms.ListBox();
          this.BtnNext = new CustomControls.DalvevioButton();
          this.BtnSaveSystemParams = new CustomControls.DalvevioButton();
          this.BtnClear = new CustomControls.DalvevioButton();
          this.refreshTimer = new System.Windows.Forms.Timer(this.components);
          this.GBTitle.SuspendLayout();
          this.GBPortSetup.SuspendLayout();
          this.GBCommunications.SuspendLayout();
          this.SuspendLayout();
          // 
          // GBTitle
          // 
          this.GBTitle.BackColor = System.Drawing.Color.Transparent;
          this.GBTitle.Controls.Add(this.LblRS232CommsTitle);
          this.GBTitle.Location = new System.Drawing.Point(14, 3);
          this.GBTitle.Name = "GBTitle";
          this.GBTitle.Size = new System.Drawing.Size(776, 65);
          this.GBTitle.TabIndex = 191;
          this.GBTitle.TabStop = false;
          // 
          // LblRS232CommsTitle
          // 
          this.LblRS232CommsTitle.AutoSize = true;
          this.LblRS232CommsTitle.BackColor = System.Drawing.Color.Transparent;
          this.LblRS232CommsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.LblRS232CommsTitle.Location = new System.Drawing.Point(201, 16);
          this.LblRS232CommsTitle.Name = "LblRS232CommsTitle";
          this.LblRS232CommsTitle.Size = new System.Drawing.Size(363, 37);
          this.LblRS232CommsTitle.TabIndex = 0;
          this.LblRS232CommsTitle.Text = "RS232 Communications";
          // 
          // BtnMenu
          // 
          this.BtnMenu.BackColor = System.Drawing.Color.Transparent;
          this.BtnMenu.BaseColor = System.Drawing.SystemColors.Control;
          this.BtnMenu.BorderColor = System.Drawing.Color.DarkGray;
          this.BtnMenu.CornerSize = new System.Drawing.Size(50, 50);
          this.BtnMenu.FirstShade = System.Drawing.Color.SteelBlue;
          this.BtnMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.BtnMenu.HoldDownRepeatAction = false;
          this.BtnMenu.Location = new System.Drawing.Point(653, 512);
          this.BtnMenu.Name = "BtnMenu";
          this.BtnMenu.RepeatActionSpeed = 0;
          this.BtnMenu.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
          this.BtnMenu.SecondShade = System.Drawing.Color.SkyBlue;
          this.BtnMenu.Size = new System.Drawing.Size(137, 83);
          this.BtnMenu.TabIndex = 192;
          this.BtnMenu.Click += new System.EventHandler(this.BtnMenu_Click);
          // 
          // GBPortSetup
          // 
          this.GBPortSetup.BackColor = System.Drawing.Color.Transparent;
          this.GBPortSetup.Controls.Add(this.CBRS232Mode);
          this.GBPortSetup.Controls.Add(this.LblPortStatusDAT);
          this.GBPortSetup.Controls.Add(this.LblRS232Mode);
          this.GBPortSetup.Controls.Add(this.LblBaudRateDAT);
          this.GBPortSetup.Controls.Add(this.LblDataBitsDAT);
          this.GBPortSetup.Controls.Add(this.LblStopBitsDAT);
          this.GBPortSetup.Controls.Add(this.LblParityDAT);
          this.GBPortSetup.Controls.Add(this.LblHandShakingDAT);
          this.GBPortSetup.Controls.Add(this.LblHandShakingDESC);
          this.GBPortSetup.Controls.Add(this.LblParityDESC);
          this.GBPortSetup.Controls.Add(this.LblStopBitsDesc);
          this.GBPortSetup.Controls.Add(this.LblDataBitsDESC);
          this.GBPortSetup.Controls.Add(this.LblBaudRateDESC);
          this.GBPortSetup.Controls.Add(this.LblPortStatusDESC);
          this.GBPortSetup.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.GBPortSetup.Location = new System.Drawing.Point(14, 74);
          this.GBPortSetup.Name = "GBPortSetup";
          this.GBPortSetup.Size = new System.Drawing.Size(774, 147);
          this.GBPortSetup.TabIndex = 205;
          this.GBPortSetup.TabStop = false;
          this.GBPortSetup.Text = "Port setup";
          // 
          // CBRS232Mode
          // 
          this.CBRS232Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.CBRS232Mode.FormattingEnabled = true;
          this.CBRS232Mode.Items.AddRange(new object[] {
            "HC04",
            "HC05",
            "HC06 v1",
            "HC06 v2"});
          this.CBRS232Mode.Location = new System.Drawing.Point(192, 110);
          this.CBRS232Mode.Name = "CBRS232Mode";
          this.CBRS232Mode.Size = new System.Drawing.Size(109, 32);
          this.CBRS232Mode.TabIndex = 223;
          this.CBRS232Mode.Click += new System.EventHandler(this.CBRS232Mode_Click);
          // 
          // LblPortStatusDAT
          // 
          this.LblPortStatusDAT.AutoSize = true;
          this.LblPortStatusDAT.BackColor = System.Drawing.Color.Transparent;
          this.LblPortStatusDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.LblPortStatusDAT.Location = new System.Drawing.Point(194, 25);
          this.LblPortStatusDAT.Name = "LblPortStatusDAT";
          this.LblPortStatusDAT.Size = new System.Drawing.Size(69, 24);
          this.LblPortStatusDAT.TabIndex = 216;
          this.LblPortStatusDAT.Text = "Closed";
          // 
          // LblRS232Mode
          // 
          this.LblRS232Mode.AutoSize = true;
          this.LblRS232Mode.BackColor = System.Drawing.Color.Transparent;
          this.LblRS232Mode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.LblRS232Mode.Location = new System.Drawing.Point(8, 118);
          this.LblRS232Mode.Name = "LblRS232Mode";
          this.LblRS232Mode.Size = new System.Drawing.Size(139, 24);
          this.LblRS232Mode.TabIndex = 222;
          this.LblRS232Mode.Text = "RS232Protocol:";
          // 
          // LblBaudRateDAT
          // 
          this.LblBaudRateDAT.AutoSize = true;
          this.LblBaudRateDAT.BackColor = System.Drawing.Color.Transparent;
          this.LblBaudRateDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.LblBaudRateDAT.Location = new System.Drawing.Point(194, 52);
          this.LblBaudRateDAT.Name = "LblBaudRateDAT";
          this.LblBaudRateDAT.Size = new System.Drawing.Size(50, 24);
          this.LblBaudRateDAT.TabIndex = 215;
          this.LblBaudRateDAT.Text = "9600";
          // 
          // LblDataBitsDAT
          // 
          this.LblDataBitsDAT.AutoSize = true;
          this.LblDataBitsDAT.BackColor = System.Drawing.Color.Transparent;
          this.LblDataBitsDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.LblDataBitsDAT.Location = new System.Drawing.Point(194, 76);
          this.LblDataBitsDAT.Name = "LblDataBitsDAT";
          this.LblDataBitsDAT.Size = new System.Drawing.Size(20, 24);
          this.LblDataBitsDAT.TabIndex = 214;
          this.LblDataBitsDAT.Text = "8";
          // 
          // LblStopBitsDAT
          // 
          this.LblStopBitsDAT.AutoSize = true;
          this.LblStopBitsDAT.BackColor = System.Drawing.Color.Transparent;
          this.LblStopBitsDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.LblStopBitsDAT.Location = new System.Drawing.Point(478, 28);
          this.LblStopBitsDAT.Name = "LblStopBitsDAT";
          this.LblStopBitsDAT.Size = new System.Drawing.Size(20, 24);
          this.LblStopBitsDAT.TabIndex = 213;
          this.LblStopBitsDAT.Text = "1";
          // 
          // LblParityDAT
          // 
          this.LblParityDAT.AutoSize = true;
          this.LblParityDAT.BackColor = System.Drawing.Color.Transparent;
          this.LblParityDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.LblParityDAT.Location = new System.Drawing.Point(476, 52);
          this.LblParityDAT.Name = "LblParityDAT";
          this.LblParityDAT.Size = new System.Drawing.Size(57, 24);
          this.LblParityDAT.TabIndex = 212;
          this.LblParityDAT.Text = "None";
          // 
          // LblHandShakingDAT
          // 
          this.LblHandShakingDAT.AutoSize = true;
          this.LblHandShakingDAT.BackColor = System.Drawing.Color.Transparent;
          this.LblHandShakingDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.LblHandShakingDAT.Location = new System.Drawing.Point(476, 76);
          this.LblHandShakingDAT.Name = "LblHandShakingDAT";
          this.LblHandShakingDAT.Size = new System.Drawing.Size(57, 24);
          this.LblHandShakingDAT.TabIndex = 211;
          this.LblHandShakingDAT.Text = "None";
          // 
          // LblHandShakingDESC
          // 
          this.LblHandShakingDESC.AutoSize = true;
          this.LblHandShakingDESC.BackColor = System.Drawing.Color.Transparent;
          this.LblHandShakingDESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.LblHandShakingDESC.Location = new System.Drawing.Point(290, 76);
          this.LblHandShakingDESC.Name = "LblHandShakingDESC";
          this.LblHandShakingDESC.Size = new System.Drawing.Size(134, 24);
          this.LblHandShakingDESC.TabIndex = 210;
          this.LblHandShakingDESC.Text = "Hand Shaking:";
          // 
          // LblParityDESC
          // 
          this.LblParityDESC.AutoSize = true;
          this.LblParityDESC.BackColor = System.Drawing.Color.Transparent;
          this.LblParityDESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.LblParityDESC.Location = new System.Drawing.Point(290, 52);
          this.LblParityDESC.Name = "LblParityDESC";
          this.LblParityDESC.Size = new System.Drawing.Size(60, 24);
          this.LblParityDESC.TabIndex = 209;
          this.LblParityDESC.Text = "Parity:";
          // 
          // LblStopBitsDesc
          // 
          this.LblStopBitsDesc.AutoSize = true;
          this.LblStopBitsDesc.BackColor = System.Drawing.Color.Transparent;
          this.LblStopBitsDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.LblStopBitsDesc.Location = new System.Drawing.Point(290, 28);
          this.LblStopBitsDesc.Name = "LblStopBitsDesc";
          this.LblStopBitsDesc.Size = new System.Drawing.Size(87, 24);
          this.LblStopBitsDesc.TabIndex = 208;
          this.LblStopBitsDesc.Text = "Stop Bits:";
          // 
          // LblDataBitsDESC
          // 
          this.LblDataBitsDESC.AutoSize = true;
          this.LblDataBitsDESC.BackColor = System.Drawing.Color.Transparent;
          this.LblDataBitsDESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.LblDataBitsDESC.Location = new System.Drawing.Point(7, 76);
          this.LblDataBitsDESC.Name = "LblDataBitsDESC";
          this.LblDataBitsDESC.Size = new System.Drawing.Size(86, 24);
          this.LblDataBitsDESC.TabIndex = 207;
          this.LblDataBitsDESC.Text = "Data Bits:";
          // 
          // LblBaudRateDESC
          // 
          this.LblBaudRateDESC.AutoSize = true;
          this.LblBaudRateDESC.BackColor = System.Drawing.Color.Transparent;
          this.LblBaudRateDESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.LblBaudRateDESC.Location = new System.Drawing.Point(6, 52);
          this.LblBaudRateDESC.Name = "LblBaudRateDESC";
          this.LblBaudRateDESC.Size = new System.Drawing.Size(102, 24);
          this.LblBaudRateDESC.TabIndex = 206;
          this.LblBaudRateDESC.Text = "Baud Rate:";
          // 
          // LblPortStatusDESC
          // 
          this.LblPortStatusDESC.AutoSize = true;
          this.LblPortStatusDESC.BackColor = System.Drawing.Color.Transparent;
          this.LblPortStatusDESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.LblPortStatusDESC.Location = new System.Drawing.Point(6, 28);
          this.LblPortStatusDESC.Name = "LblPortStatusDESC";
          this.LblPortStatusDESC.Size = new System.Drawing.Size(103, 24);
          this.LblPortStatusDESC.TabIndex = 205;
          this.LblPortStatusDESC.Text = "Port Status:";
          // 
          // GBCommunications
          // 
          this.GBCommunications.BackColor = System.Drawing.Color.Transparent;
          this.GBCommunications.Controls.Add(this.LBCommsDisplay);
          this.GBCommunications.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.GBCommunications.Location = new System.Drawing.Point(14, 227);
          this.GBCommunications.Name = "GBCommunications";
          this.GBCommunications.Size = new System.Drawing.Size(776, 279);
          this.GBCommunications.TabIndex = 217;
          this.GBCommunications.TabStop = false;
          this.GBCommunications.Text = "Communications";
          // 
          // LBCommsDisplay
          // 
          this.LBCommsDisplay.FormattingEnabled = true;
          this.LBCommsDisplay.ItemHeight = 24;
          this.LBCommsDisplay.Location = new System.Drawing.Point(12, 28);
          this.LBCommsDisplay.Name = "LBCommsDisplay";
          this.LBCommsDisplay.Size = new System.Drawing.Size(758, 244);
          this.LBCommsDisplay.TabIndex = 0;
          // 
          // BtnNext
          // 
          this.BtnNext.BackColor = System.Drawing.Color.Transparent;
          this.BtnNext.BaseColor = System.Drawing.SystemColors.Control;
          this.BtnNext.BorderColor = System.Drawing.Color.DarkGray;
          this.BtnNext.CornerSize = new System.Drawing.Size(50, 50);
          this.BtnNext.FirstShade = System.Drawing.Color.SteelBlue;
          this.BtnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.BtnNext.HoldDownRepeatAction = false;
          this.BtnNext.Location = new System.Drawing.Point(440, 512);
          this.BtnNext.Name = "BtnNext";
          this.BtnNext.RepeatActionSpeed = 0;
          this.BtnNext.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
          this.BtnNext.SecondShade = System.Drawing.Color.SkyBlue;
          this.BtnNext.Size = new System.Drawing.Size(137, 83);
          this.BtnNext.TabIndex = 227;
          this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
          // 
          // BtnSaveSystemParams
          // 
          this.BtnSaveSystemParams.BackColor = System.Drawing.Color.Transparent;
          this.BtnSaveSystemParams.BaseColor = System.Drawing.SystemColors.Control;
          this.BtnSaveSystemParams.BorderColor = System.Drawing.Color.DarkGray;
          this.BtnSaveSystemParams.CornerSize = new System.Drawing.Size(50, 50);
          this.BtnSaveSystemParams.FirstShade = System.Drawing.Color.SteelBlue;
          this.BtnSaveSystemParams.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.BtnSaveSystemParams.HoldDownRepeatAction = false;
          this.BtnSaveSystemParams.Location = new System.Drawing.Point(14, 512);
          this.BtnSaveSystemParams.Name = "BtnSaveSystemParams";
          this.BtnSaveSystemParams.RepeatActionSpeed = 0;
          this.BtnSaveSystemParams.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
          this.BtnSaveSystemParams.SecondShade = System.Drawing.Color.SkyBlue;
          this.BtnSaveSystemParams.Size = new System.Drawing.Size(137, 83);
          this.BtnSaveSystemParams.TabIndex = 224;
          this.BtnSaveSystemParams.Click += new System.EventHandler(this.BtnSaveSystemParams_Click);
          // 
          // BtnClear
          // 
          this.BtnClear.BackColor = System.Drawing.Color.Transparent;
          this.BtnClear.BaseColor = System.Drawing.SystemColors.Control;
          this.BtnClear.BorderColor = System.Drawing.Color.DarkGray;
          this.BtnClear.CornerSize = new System.Drawing.Size(50, 50);
          this.BtnClear.FirstShade = System.Drawing.Color.SteelBlue;
          this.BtnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.BtnClear.HoldDownRepeatAction = false;
          this.BtnClear.Location = new System.Drawing.Point(224, 512);
          this.BtnClear.Name = "BtnClear";
          this.BtnClear.RepeatActionSpeed = 0;
          this.BtnClear.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
          this.BtnClear.SecondShade = System.Drawing.Color.SkyBlue;
          this.BtnClear.Size = new System.Drawing.Size(137, 83);
          this.BtnClear.TabIndex = 228;
          this.BtnClear.Click += new System.EventHandler(this.BtnClear_Click);
          // 
          // refreshTimer
          // 
          this.refreshTimer.Interval = 10000;
          this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
          // 
          // FrmRS232Comms
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(800, 600);
          this.Controls.Add(this.BtnClear);
          this.Controls.Add(this.BtnSaveSystemParams);
          this.Controls.Add(this.BtnNext);
          this.Controls.Add(this.GBCommunications);
          this.Controls.Add(this.GBPortSetup);
          this.Controls.Add(this.BtnMenu);
          this.Controls.Add(this.GBTitle);
          this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
          this.Name = "FrmRS232Comms";
          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
          this.Text = "FrmRS232Comms";
          this.Load += new System.EventHandler(this.FrmRS232Comms_Load);
          this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmRS232Comms_Paint);
          this.GBTitle.ResumeLayout(false);
          this.GBTitle.PerformLayout();
          this.GBPortSetup.ResumeLayout(false);
          this.GBPortSetup.PerformLayout();
          this.GBCommunications.ResumeLayout(false);
          this.ResumeLayout(false);

      }

    #endregion
  }
  }
