namespace GifCreator
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl_Main = new System.Windows.Forms.TabControl();
            this.tabPage_Welcome = new System.Windows.Forms.TabPage();
            this.tabPage_CaptureSettings = new System.Windows.Forms.TabPage();
            this.tabPage_SelectArea = new System.Windows.Forms.TabPage();
            this.tabPage_StartCapture = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage_ReviewCapture = new System.Windows.Forms.TabPage();
            this.tabPage_SelectImages = new System.Windows.Forms.TabPage();
            this.tabPage_AddText = new System.Windows.Forms.TabPage();
            this.tabPage_Preview = new System.Windows.Forms.TabPage();
            this.tabPage_Create = new System.Windows.Forms.TabPage();
            this.tabPage_Upload = new System.Windows.Forms.TabPage();
            this.tabPage_Done = new System.Windows.Forms.TabPage();
            this.label_Welcome = new System.Windows.Forms.Label();
            this.radioButton_FromImages = new System.Windows.Forms.RadioButton();
            this.radioButton_FromVideo = new System.Windows.Forms.RadioButton();
            this.buttonLicense = new System.Windows.Forms.Button();
            this.myButton_WelcomeNext = new System.Windows.Forms.Button();
            this.label_Seconds = new System.Windows.Forms.Label();
            this.trackBar_seconds = new System.Windows.Forms.TrackBar();
            this.textBox_Seconds = new System.Windows.Forms.TextBox();
            this.label_MB = new System.Windows.Forms.Label();
            this.trackBar_MB = new System.Windows.Forms.TrackBar();
            this.textBox_MB = new System.Windows.Forms.TextBox();
            this.label_TargetFolder = new System.Windows.Forms.Label();
            this.textBox_TargetFolder = new System.Windows.Forms.TextBox();
            this.button_folderBrowser = new System.Windows.Forms.Button();
            this.label_FileType = new System.Windows.Forms.Label();
            this.comboBox_FileType = new System.Windows.Forms.ComboBox();
            this.myButton_captureRateBack = new System.Windows.Forms.Button();
            this.myButton_captureRateNext = new System.Windows.Forms.Button();
            this.checkBox_videoPrepared = new System.Windows.Forms.CheckBox();
            this.myButton_SelectArea = new System.Windows.Forms.Button();
            this.button_placeRect = new System.Windows.Forms.Button();
            this.rectDetails1 = new GifCreator.RectDetails();
            this.myButton_SelectAreaBack = new System.Windows.Forms.Button();
            this.myButton_SelectAreaNext = new System.Windows.Forms.Button();
            this.label_StartCapture = new System.Windows.Forms.Label();
            this.myButton_StartCaptureReadyForCapture = new System.Windows.Forms.Button();
            this.myButton_startCaptureBack = new System.Windows.Forms.Button();
            this.myButton_startCaptureNext = new System.Windows.Forms.Button();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.radioButton_redoCaptureYes = new System.Windows.Forms.RadioButton();
            this.radioButton_redoCaptureNo = new System.Windows.Forms.RadioButton();
            this.myButton_RedoCaptureBack = new System.Windows.Forms.Button();
            this.myButton_RedoCaptureNext = new System.Windows.Forms.Button();
            this.button_AddImages = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.myButton_SelectImagesBack = new System.Windows.Forms.Button();
            this.myButton_SelectImagesNext = new System.Windows.Forms.Button();
            this.containerControl_AddText = new System.Windows.Forms.ContainerControl();
            this.panel_imageContainer = new System.Windows.Forms.Panel();
            this.panel_image = new GifCreator.PanelImageAndText();
            this.label_imageName = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.label_Text = new System.Windows.Forms.Label();
            this.textBox_Text = new System.Windows.Forms.TextBox();
            this.label_X = new System.Windows.Forms.Label();
            this.textBox_X = new System.Windows.Forms.TextBox();
            this.label_Y = new System.Windows.Forms.Label();
            this.textBox_Y = new System.Windows.Forms.TextBox();
            this.label_MouseX = new System.Windows.Forms.Label();
            this.label_MouseY = new System.Windows.Forms.Label();
            this.button_Font = new System.Windows.Forms.Button();
            this.button_Color = new System.Windows.Forms.Button();
            this.myButton_fontBigger = new System.Windows.Forms.Button();
            this.myButton_fontSmaller = new System.Windows.Forms.Button();
            this.panel_Color1 = new System.Windows.Forms.Panel();
            this.panel_Color2 = new System.Windows.Forms.Panel();
            this.panel_Color3 = new System.Windows.Forms.Panel();
            this.panel_Color4 = new System.Windows.Forms.Panel();
            this.panel_Color5 = new System.Windows.Forms.Panel();
            this.panel_Color6 = new System.Windows.Forms.Panel();
            this.button_ApplyAllThatFollow = new System.Windows.Forms.Button();
            this.myButton_AddTextBack = new System.Windows.Forms.Button();
            this.myButton_AddTextSkip = new System.Windows.Forms.Button();
            this.myButton_AddTextNext = new System.Windows.Forms.Button();
            this.panel_Preview = new System.Windows.Forms.Panel();
            this.panel_Test = new GifCreator.PanelImageAndText();
            this.myButton_Play = new System.Windows.Forms.Button();
            this.myButton_Pause = new System.Windows.Forms.Button();
            this.myButton_slower = new System.Windows.Forms.Button();
            this.myButton_faster = new System.Windows.Forms.Button();
            this.label_FrameDelay = new System.Windows.Forms.Label();
            this.textBox_FrameDelay = new System.Windows.Forms.TextBox();
            this.checkBox_Reverse = new System.Windows.Forms.CheckBox();
            this.myButton_previewBack = new System.Windows.Forms.Button();
            this.myButton_previewNext = new System.Windows.Forms.Button();
            this.label_OutputPath = new System.Windows.Forms.Label();
            this.textBox_OutputPath = new System.Windows.Forms.TextBox();
            this.button_browse = new System.Windows.Forms.Button();
            this.label_OutputName = new System.Windows.Forms.Label();
            this.textBox_OutputName = new System.Windows.Forms.TextBox();
            this.button_Generate = new System.Windows.Forms.Button();
            this.myButton_CreateGifBack = new System.Windows.Forms.Button();
            this.panel_upload = new System.Windows.Forms.Panel();
            this.label_tags = new System.Windows.Forms.Label();
            this.textBox_tags = new System.Windows.Forms.TextBox();
            this.checkBox_share = new System.Windows.Forms.CheckBox();
            this.myButton_upload = new System.Windows.Forms.Button();
            this.panel_url = new System.Windows.Forms.Panel();
            this.label_link = new System.Windows.Forms.Label();
            this.textBox_link = new System.Windows.Forms.TextBox();
            this.myButton_UploadNext = new System.Windows.Forms.Button();
            this.label_Done = new System.Windows.Forms.Label();
            this.radioButton_exit = new System.Windows.Forms.RadioButton();
            this.radioButton_createAnother = new System.Windows.Forms.RadioButton();
            this.myButton_DoneBack = new System.Windows.Forms.Button();
            this.myButton_DoneNext = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.folderBrowserDialog2 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tabControl_Main.SuspendLayout();
            this.tabPage_Welcome.SuspendLayout();
            this.tabPage_CaptureSettings.SuspendLayout();
            this.tabPage_SelectArea.SuspendLayout();
            this.tabPage_StartCapture.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage_ReviewCapture.SuspendLayout();
            this.tabPage_SelectImages.SuspendLayout();
            this.tabPage_AddText.SuspendLayout();
            this.tabPage_Preview.SuspendLayout();
            this.tabPage_Create.SuspendLayout();
            this.tabPage_Upload.SuspendLayout();
            this.tabPage_Done.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.containerControl_AddText.SuspendLayout();
            this.panel_imageContainer.SuspendLayout();
            this.panel_Color1.SuspendLayout();
            this.panel_Color2.SuspendLayout();
            this.panel_Color3.SuspendLayout();
            this.panel_Color4.SuspendLayout();
            this.panel_Color5.SuspendLayout();
            this.panel_Color6.SuspendLayout();
            this.panel_Preview.SuspendLayout();
            this.panel_upload.SuspendLayout();
            this.panel_url.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_seconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_MB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Controls.Add(this.tabPage_Welcome);
            this.tabControl_Main.Controls.Add(this.tabPage_CaptureSettings);
            this.tabControl_Main.Controls.Add(this.tabPage_SelectArea);
            this.tabControl_Main.Controls.Add(this.tabPage_StartCapture);
            this.tabControl_Main.Controls.Add(this.tabPage1);
            this.tabControl_Main.Controls.Add(this.tabPage2);
            this.tabControl_Main.Controls.Add(this.tabPage_ReviewCapture);
            this.tabControl_Main.Controls.Add(this.tabPage_SelectImages);
            this.tabControl_Main.Controls.Add(this.tabPage_AddText);
            this.tabControl_Main.Controls.Add(this.tabPage_Preview);
            this.tabControl_Main.Controls.Add(this.tabPage_Create);
            this.tabControl_Main.Controls.Add(this.tabPage_Upload);
            this.tabControl_Main.Controls.Add(this.tabPage_Done);
            this.tabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Main.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.SelectedIndex = 0;
            this.tabControl_Main.Size = new System.Drawing.Size(784, 521);
            this.tabControl_Main.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_Main_Selecting);
            // 
            // tabPage_Welcome
            // 
            this.tabPage_Welcome.Controls.Add(this.label_Welcome);
            this.tabPage_Welcome.Controls.Add(this.radioButton_FromImages);
            this.tabPage_Welcome.Controls.Add(this.radioButton_FromVideo);
            this.tabPage_Welcome.Controls.Add(this.buttonLicense);
            this.tabPage_Welcome.Controls.Add(this.myButton_WelcomeNext);
            this.tabPage_Welcome.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Welcome.Name = "tabPage_Welcome";
            this.tabPage_Welcome.Size = new System.Drawing.Size(776, 495);
            this.tabPage_Welcome.Text = "Welcome";
            this.tabPage_Welcome.Enter += new System.EventHandler(this.tabPage_Welcome_Enter);
            // 
            // tabPage_CaptureSettings
            // 
            this.tabPage_CaptureSettings.Controls.Add(this.label_Seconds);
            this.tabPage_CaptureSettings.Controls.Add(this.trackBar_seconds);
            this.tabPage_CaptureSettings.Controls.Add(this.textBox_Seconds);
            this.tabPage_CaptureSettings.Controls.Add(this.label_MB);
            this.tabPage_CaptureSettings.Controls.Add(this.trackBar_MB);
            this.tabPage_CaptureSettings.Controls.Add(this.textBox_MB);
            this.tabPage_CaptureSettings.Controls.Add(this.label_TargetFolder);
            this.tabPage_CaptureSettings.Controls.Add(this.textBox_TargetFolder);
            this.tabPage_CaptureSettings.Controls.Add(this.button_folderBrowser);
            this.tabPage_CaptureSettings.Controls.Add(this.label_FileType);
            this.tabPage_CaptureSettings.Controls.Add(this.comboBox_FileType);
            this.tabPage_CaptureSettings.Controls.Add(this.myButton_captureRateBack);
            this.tabPage_CaptureSettings.Controls.Add(this.myButton_captureRateNext);
            this.tabPage_CaptureSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPage_CaptureSettings.Name = "tabPage_CaptureSettings";
            this.tabPage_CaptureSettings.Size = new System.Drawing.Size(776, 495);
            this.tabPage_CaptureSettings.Text = "Capture Settings";
            // 
            // tabPage_SelectArea
            // 
            this.tabPage_SelectArea.Controls.Add(this.checkBox_videoPrepared);
            this.tabPage_SelectArea.Controls.Add(this.myButton_SelectArea);
            this.tabPage_SelectArea.Controls.Add(this.button_placeRect);
            this.tabPage_SelectArea.Controls.Add(this.rectDetails1);
            this.tabPage_SelectArea.Controls.Add(this.myButton_SelectAreaBack);
            this.tabPage_SelectArea.Controls.Add(this.myButton_SelectAreaNext);
            this.tabPage_SelectArea.Location = new System.Drawing.Point(4, 22);
            this.tabPage_SelectArea.Name = "tabPage_SelectArea";
            this.tabPage_SelectArea.Size = new System.Drawing.Size(776, 495);
            this.tabPage_SelectArea.Text = "Select Area";
            // 
            // tabPage_StartCapture
            // 
            this.tabPage_StartCapture.Controls.Add(this.label_StartCapture);
            this.tabPage_StartCapture.Controls.Add(this.myButton_StartCaptureReadyForCapture);
            this.tabPage_StartCapture.Controls.Add(this.myButton_startCaptureBack);
            this.tabPage_StartCapture.Controls.Add(this.myButton_startCaptureNext);
            this.tabPage_StartCapture.Location = new System.Drawing.Point(4, 22);
            this.tabPage_StartCapture.Name = "tabPage_StartCapture";
            this.tabPage_StartCapture.Size = new System.Drawing.Size(776, 495);
            this.tabPage_StartCapture.Text = "Start Capture";
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(776, 495);
            this.tabPage1.Text = "";
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(776, 495);
            this.tabPage2.Text = "";
            // 
            // tabPage_ReviewCapture
            // 
            this.tabPage_ReviewCapture.Controls.Add(this.flowLayoutPanel2);
            this.tabPage_ReviewCapture.Controls.Add(this.radioButton_redoCaptureYes);
            this.tabPage_ReviewCapture.Controls.Add(this.radioButton_redoCaptureNo);
            this.tabPage_ReviewCapture.Controls.Add(this.myButton_RedoCaptureBack);
            this.tabPage_ReviewCapture.Controls.Add(this.myButton_RedoCaptureNext);
            this.tabPage_ReviewCapture.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ReviewCapture.Name = "tabPage_ReviewCapture";
            this.tabPage_ReviewCapture.Size = new System.Drawing.Size(776, 495);
            this.tabPage_ReviewCapture.Text = "Review";
            // 
            // tabPage_SelectImages
            // 
            this.tabPage_SelectImages.Controls.Add(this.button_AddImages);
            this.tabPage_SelectImages.Controls.Add(this.flowLayoutPanel1);
            this.tabPage_SelectImages.Controls.Add(this.myButton_SelectImagesBack);
            this.tabPage_SelectImages.Controls.Add(this.myButton_SelectImagesNext);
            this.tabPage_SelectImages.Location = new System.Drawing.Point(4, 22);
            this.tabPage_SelectImages.Name = "tabPage_SelectImages";
            this.tabPage_SelectImages.Size = new System.Drawing.Size(776, 495);
            this.tabPage_SelectImages.Text = "Select Images";
            // 
            // tabPage_AddText
            // 
            this.tabPage_AddText.Controls.Add(this.containerControl_AddText);
            this.tabPage_AddText.Location = new System.Drawing.Point(4, 22);
            this.tabPage_AddText.Name = "tabPage_AddText";
            this.tabPage_AddText.Size = new System.Drawing.Size(776, 495);
            this.tabPage_AddText.Text = "Add Text";
            this.tabPage_AddText.Enter += new System.EventHandler(this.tabPage_Enter);
            this.tabPage_AddText.Leave += new System.EventHandler(this.tabPage_AddText_Leave);
            // 
            // tabPage_Preview
            // 
            this.tabPage_Preview.Controls.Add(this.panel_Preview);
            this.tabPage_Preview.Controls.Add(this.myButton_Play);
            this.tabPage_Preview.Controls.Add(this.myButton_Pause);
            this.tabPage_Preview.Controls.Add(this.myButton_slower);
            this.tabPage_Preview.Controls.Add(this.myButton_faster);
            this.tabPage_Preview.Controls.Add(this.label_FrameDelay);
            this.tabPage_Preview.Controls.Add(this.textBox_FrameDelay);
            this.tabPage_Preview.Controls.Add(this.checkBox_Reverse);
            this.tabPage_Preview.Controls.Add(this.myButton_previewBack);
            this.tabPage_Preview.Controls.Add(this.myButton_previewNext);
            this.tabPage_Preview.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Preview.Name = "tabPage_Preview";
            this.tabPage_Preview.Size = new System.Drawing.Size(776, 495);
            this.tabPage_Preview.Text = "Preview";
            this.tabPage_Preview.Enter += new System.EventHandler(this.tabPage_Preview_Enter);
            this.tabPage_Preview.Leave += new System.EventHandler(this.tabPage_Preview_Leave);
            // 
            // tabPage_Create
            // 
            this.tabPage_Create.Controls.Add(this.label_OutputPath);
            this.tabPage_Create.Controls.Add(this.textBox_OutputPath);
            this.tabPage_Create.Controls.Add(this.button_browse);
            this.tabPage_Create.Controls.Add(this.label_OutputName);
            this.tabPage_Create.Controls.Add(this.textBox_OutputName);
            this.tabPage_Create.Controls.Add(this.button_Generate);
            this.tabPage_Create.Controls.Add(this.myButton_CreateGifBack);
            this.tabPage_Create.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Create.Name = "tabPage_Create";
            this.tabPage_Create.Size = new System.Drawing.Size(776, 495);
            this.tabPage_Create.Text = "Create";
            // 
            // tabPage_Upload
            // 
            this.tabPage_Upload.Controls.Add(this.panel_upload);
            this.tabPage_Upload.Controls.Add(this.myButton_upload);
            this.tabPage_Upload.Controls.Add(this.panel_url);
            this.tabPage_Upload.Controls.Add(this.myButton_UploadNext);
            this.tabPage_Upload.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Upload.Name = "tabPage_Upload";
            this.tabPage_Upload.Size = new System.Drawing.Size(776, 495);
            this.tabPage_Upload.Text = "Upload";
            // 
            // tabPage_Done
            // 
            this.tabPage_Done.Controls.Add(this.label_Done);
            this.tabPage_Done.Controls.Add(this.radioButton_exit);
            this.tabPage_Done.Controls.Add(this.radioButton_createAnother);
            this.tabPage_Done.Controls.Add(this.myButton_DoneBack);
            this.tabPage_Done.Controls.Add(this.myButton_DoneNext);
            this.tabPage_Done.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Done.Name = "tabPage_Done";
            this.tabPage_Done.Size = new System.Drawing.Size(776, 495);
            this.tabPage_Done.Text = "Done";
            // 
            // label_Welcome
            // 
            this.label_Welcome.AutoSize = true;
            this.label_Welcome.Location = new System.Drawing.Point(30, 30);
            this.label_Welcome.Name = "label_Welcome";
            this.label_Welcome.Text = "How do you want to make your GIF?";
            // 
            // radioButton_FromImages
            // 
            this.radioButton_FromImages.AutoSize = true;
            this.radioButton_FromImages.Location = new System.Drawing.Point(40, 70);
            this.radioButton_FromImages.Name = "radioButton_FromImages";
            this.radioButton_FromImages.Text = "From image files";
            this.radioButton_FromImages.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_FromVideo
            // 
            this.radioButton_FromVideo.AutoSize = true;
            this.radioButton_FromVideo.Location = new System.Drawing.Point(40, 100);
            this.radioButton_FromVideo.Name = "radioButton_FromVideo";
            this.radioButton_FromVideo.Text = "From a recording of the screen";
            this.radioButton_FromVideo.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // buttonLicense
            // 
            this.buttonLicense.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonLicense.Location = new System.Drawing.Point(30, 450);
            this.buttonLicense.Name = "buttonLicense";
            this.buttonLicense.Size = new System.Drawing.Size(100, 30);
            this.buttonLicense.Text = "License...";
            this.buttonLicense.Click += new System.EventHandler(this.buttonLicense_Click);
            // 
            // myButton_WelcomeNext
            // 
            this.myButton_WelcomeNext.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.myButton_WelcomeNext.Enabled = false;
            this.myButton_WelcomeNext.Location = new System.Drawing.Point(670, 450);
            this.myButton_WelcomeNext.Name = "myButton_WelcomeNext";
            this.myButton_WelcomeNext.Size = new System.Drawing.Size(100, 30);
            this.myButton_WelcomeNext.Text = "Next >";
            this.myButton_WelcomeNext.Click += new System.EventHandler(this.myButton_WelcomeNext_Click);
            // 
            // label_Seconds
            // 
            this.label_Seconds.AutoSize = true;
            this.label_Seconds.Location = new System.Drawing.Point(30, 33);
            this.label_Seconds.Name = "label_Seconds";
            this.label_Seconds.Text = "Seconds between frames:";
            // 
            // trackBar_seconds
            // 
            this.trackBar_seconds.Location = new System.Drawing.Point(200, 25);
            this.trackBar_seconds.Maximum = 20;
            this.trackBar_seconds.Minimum = 1;
            this.trackBar_seconds.Name = "trackBar_seconds";
            this.trackBar_seconds.Size = new System.Drawing.Size(300, 45);
            this.trackBar_seconds.Value = 3;
            this.trackBar_seconds.Scroll += new System.EventHandler(this.trackBar_seconds_Scroll);
            // 
            // textBox_Seconds
            // 
            this.textBox_Seconds.Location = new System.Drawing.Point(510, 30);
            this.textBox_Seconds.Name = "textBox_Seconds";
            this.textBox_Seconds.ReadOnly = true;
            this.textBox_Seconds.Size = new System.Drawing.Size(60, 20);
            // 
            // label_MB
            // 
            this.label_MB.AutoSize = true;
            this.label_MB.Location = new System.Drawing.Point(30, 93);
            this.label_MB.Name = "label_MB";
            this.label_MB.Text = "Maximum size (MB):";
            // 
            // trackBar_MB
            // 
            this.trackBar_MB.LargeChange = 10;
            this.trackBar_MB.Location = new System.Drawing.Point(200, 85);
            this.trackBar_MB.Maximum = 100;
            this.trackBar_MB.Minimum = 1;
            this.trackBar_MB.Name = "trackBar_MB";
            this.trackBar_MB.Size = new System.Drawing.Size(300, 45);
            this.trackBar_MB.SmallChange = 5;
            this.trackBar_MB.TickFrequency = 5;
            this.trackBar_MB.Value = 20;
            this.trackBar_MB.Scroll += new System.EventHandler(this.trackBar_MB_Scroll);
            // 
            // textBox_MB
            // 
            this.textBox_MB.Location = new System.Drawing.Point(510, 90);
            this.textBox_MB.Name = "textBox_MB";
            this.textBox_MB.Size = new System.Drawing.Size(60, 20);
            this.textBox_MB.TextChanged += new System.EventHandler(this.textBox_MB_TextChanged);
            // 
            // label_TargetFolder
            // 
            this.label_TargetFolder.AutoSize = true;
            this.label_TargetFolder.Location = new System.Drawing.Point(30, 153);
            this.label_TargetFolder.Name = "label_TargetFolder";
            this.label_TargetFolder.Text = "Save frames in:";
            // 
            // textBox_TargetFolder
            // 
            this.textBox_TargetFolder.Location = new System.Drawing.Point(200, 150);
            this.textBox_TargetFolder.Name = "textBox_TargetFolder";
            this.textBox_TargetFolder.Size = new System.Drawing.Size(300, 20);
            this.textBox_TargetFolder.TextChanged += new System.EventHandler(this.textBox_TargetFolder_TextChanged);
            // 
            // button_folderBrowser
            // 
            this.button_folderBrowser.Location = new System.Drawing.Point(510, 148);
            this.button_folderBrowser.Name = "button_folderBrowser";
            this.button_folderBrowser.Size = new System.Drawing.Size(40, 24);
            this.button_folderBrowser.Text = "...";
            this.button_folderBrowser.Click += new System.EventHandler(this.button_folderBrowser_Click);
            // 
            // label_FileType
            // 
            this.label_FileType.AutoSize = true;
            this.label_FileType.Location = new System.Drawing.Point(30, 193);
            this.label_FileType.Name = "label_FileType";
            this.label_FileType.Text = "File type:";
            // 
            // comboBox_FileType
            // 
            this.comboBox_FileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FileType.FormattingEnabled = true;
            this.comboBox_FileType.Items.AddRange(new object[] {
            "PNG"});
            this.comboBox_FileType.Location = new System.Drawing.Point(200, 190);
            this.comboBox_FileType.Name = "comboBox_FileType";
            this.comboBox_FileType.Size = new System.Drawing.Size(100, 21);
            // 
            // myButton_captureRateBack
            // 
            this.myButton_captureRateBack.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.myButton_captureRateBack.Location = new System.Drawing.Point(560, 450);
            this.myButton_captureRateBack.Name = "myButton_captureRateBack";
            this.myButton_captureRateBack.Size = new System.Drawing.Size(100, 30);
            this.myButton_captureRateBack.Text = "< Back";
            this.myButton_captureRateBack.Click += new System.EventHandler(this.myButton_captureRateBack_Click);
            // 
            // myButton_captureRateNext
            // 
            this.myButton_captureRateNext.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.myButton_captureRateNext.Location = new System.Drawing.Point(670, 450);
            this.myButton_captureRateNext.Name = "myButton_captureRateNext";
            this.myButton_captureRateNext.Size = new System.Drawing.Size(100, 30);
            this.myButton_captureRateNext.Text = "Next >";
            this.myButton_captureRateNext.Click += new System.EventHandler(this.myButton_captureRateNext_Click);
            // 
            // checkBox_videoPrepared
            // 
            this.checkBox_videoPrepared.AutoSize = true;
            this.checkBox_videoPrepared.Location = new System.Drawing.Point(30, 30);
            this.checkBox_videoPrepared.Name = "checkBox_videoPrepared";
            this.checkBox_videoPrepared.Text = "What I want to record is on the screen";
            this.checkBox_videoPrepared.CheckedChanged += new System.EventHandler(this.checkBox_videoPrepared_CheckedChanged);
            // 
            // myButton_SelectArea
            // 
            this.myButton_SelectArea.Enabled = false;
            this.myButton_SelectArea.Location = new System.Drawing.Point(30, 70);
            this.myButton_SelectArea.Name = "myButton_SelectArea";
            this.myButton_SelectArea.Size = new System.Drawing.Size(130, 30);
            this.myButton_SelectArea.Text = "Select Area";
            this.myButton_SelectArea.Click += new System.EventHandler(this.button_SelectArea_Click);
            // 
            // button_placeRect
            // 
            this.button_placeRect.Location = new System.Drawing.Point(170, 70);
            this.button_placeRect.Name = "button_placeRect";
            this.button_placeRect.Size = new System.Drawing.Size(130, 30);
            this.button_placeRect.Text = "Place Last Area";
            this.button_placeRect.Click += new System.EventHandler(this.button_placeRect_Click);
            // 
            // rectDetails1
            // 
            this.rectDetails1.Location = new System.Drawing.Point(30, 120);
            this.rectDetails1.Name = "rectDetails1";
            this.rectDetails1.Rectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.rectDetails1.Size = new System.Drawing.Size(500, 25);
            // 
            // myButton_SelectAreaBack
            // 
            this.myButton_SelectAreaBack.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.myButton_SelectAreaBack.Location = new System.Drawing.Point(560, 450);
            this.myButton_SelectAreaBack.Name = "myButton_SelectAreaBack";
            this.myButton_SelectAreaBack.Size = new System.Drawing.Size(100, 30);
            this.myButton_SelectAreaBack.Text = "< Back";
            this.myButton_SelectAreaBack.Click += new System.EventHandler(this.myButton_SelectAreaBack_Click);
            // 
            // myButton_SelectAreaNext
            // 
            this.myButton_SelectAreaNext.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.myButton_SelectAreaNext.Location = new System.Drawing.Point(670, 450);
            this.myButton_SelectAreaNext.Name = "myButton_SelectAreaNext";
            this.myButton_SelectAreaNext.Size = new System.Drawing.Size(100, 30);
            this.myButton_SelectAreaNext.Text = "Next >";
            this.myButton_SelectAreaNext.Click += new System.EventHandler(this.myButton_SelectAreaNext_Click);
            // 
            // label_StartCapture
            // 
            this.label_StartCapture.AutoSize = true;
            this.label_StartCapture.Location = new System.Drawing.Point(30, 30);
            this.label_StartCapture.Name = "label_StartCapture";
            this.label_StartCapture.Text = "Press the button, then Record in the capture window.";
            // 
            // myButton_StartCaptureReadyForCapture
            // 
            this.myButton_StartCaptureReadyForCapture.Location = new System.Drawing.Point(30, 70);
            this.myButton_StartCaptureReadyForCapture.Name = "myButton_StartCaptureReadyForCapture";
            this.myButton_StartCaptureReadyForCapture.Size = new System.Drawing.Size(150, 30);
            this.myButton_StartCaptureReadyForCapture.Text = "Ready for Capture";
            this.myButton_StartCaptureReadyForCapture.Click += new System.EventHandler(this.myButton_StartCaptureReadyForCapture_Click);
            // 
            // myButton_startCaptureBack
            // 
            this.myButton_startCaptureBack.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.myButton_startCaptureBack.Location = new System.Drawing.Point(560, 450);
            this.myButton_startCaptureBack.Name = "myButton_startCaptureBack";
            this.myButton_startCaptureBack.Size = new System.Drawing.Size(100, 30);
            this.myButton_startCaptureBack.Text = "< Back";
            this.myButton_startCaptureBack.Click += new System.EventHandler(this.myButton_startCaptureBack_Click);
            // 
            // myButton_startCaptureNext
            // 
            this.myButton_startCaptureNext.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.myButton_startCaptureNext.Enabled = false;
            this.myButton_startCaptureNext.Location = new System.Drawing.Point(670, 450);
            this.myButton_startCaptureNext.Name = "myButton_startCaptureNext";
            this.myButton_startCaptureNext.Size = new System.Drawing.Size(100, 30);
            this.myButton_startCaptureNext.Text = "Next >";
            this.myButton_startCaptureNext.Click += new System.EventHandler(this.myButton_startCaptureNext_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(10, 10);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(756, 300);
            this.flowLayoutPanel2.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.flowLayoutPanel2_ControlRemoved);
            // 
            // radioButton_redoCaptureYes
            // 
            this.radioButton_redoCaptureYes.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.radioButton_redoCaptureYes.AutoSize = true;
            this.radioButton_redoCaptureYes.Location = new System.Drawing.Point(40, 330);
            this.radioButton_redoCaptureYes.Name = "radioButton_redoCaptureYes";
            this.radioButton_redoCaptureYes.Text = "Record again";
            this.radioButton_redoCaptureYes.CheckedChanged += new System.EventHandler(this.radioButton_redoCapture_CheckedChanged);
            // 
            // radioButton_redoCaptureNo
            // 
            this.radioButton_redoCaptureNo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.radioButton_redoCaptureNo.AutoSize = true;
            this.radioButton_redoCaptureNo.Location = new System.Drawing.Point(40, 360);
            this.radioButton_redoCaptureNo.Name = "radioButton_redoCaptureNo";
            this.radioButton_redoCaptureNo.Text = "Use these frames";
            this.radioButton_redoCaptureNo.CheckedChanged += new System.EventHandler(this.radioButton_redoCapture_CheckedChanged);
            // 
            // myButton_RedoCaptureBack
            // 
            this.myButton_RedoCaptureBack.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.myButton_RedoCaptureBack.Location = new System.Drawing.Point(560, 450);
            this.myButton_RedoCaptureBack.Name = "myButton_RedoCaptureBack";
            this.myButton_RedoCaptureBack.Size = new System.Drawing.Size(100, 30);
            this.myButton_RedoCaptureBack.Text = "< Back";
            this.myButton_RedoCaptureBack.Click += new System.EventHandler(this.myButton_RedoCaptureBack_Click);
            // 
            // myButton_RedoCaptureNext
            // 
            this.myButton_RedoCaptureNext.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.myButton_RedoCaptureNext.Enabled = false;
            this.myButton_RedoCaptureNext.Location = new System.Drawing.Point(670, 450);
            this.myButton_RedoCaptureNext.Name = "myButton_RedoCaptureNext";
            this.myButton_RedoCaptureNext.Size = new System.Drawing.Size(100, 30);
            this.myButton_RedoCaptureNext.Text = "Next >";
            this.myButton_RedoCaptureNext.Click += new System.EventHandler(this.myButton_RedoCaptureNext_Click);
            // 
            // button_AddImages
            // 
            this.button_AddImages.Location = new System.Drawing.Point(10, 10);
            this.button_AddImages.Name = "button_AddImages";
            this.button_AddImages.Size = new System.Drawing.Size(120, 30);
            this.button_AddImages.Text = "Add Images...";
            this.button_AddImages.Click += new System.EventHandler(this.button_AddImages_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(10, 50);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(756, 390);
            this.flowLayoutPanel1.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.flowLayoutPanel1_ControlAdded);
            this.flowLayoutPanel1.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.flowLayoutPanel1_ControlRemoved);
            // 
            // myButton_SelectImagesBack
            // 
            this.myButton_SelectImagesBack.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.myButton_SelectImagesBack.Location = new System.Drawing.Point(560, 450);
            this.myButton_SelectImagesBack.Name = "myButton_SelectImagesBack";
            this.myButton_SelectImagesBack.Size = new System.Drawing.Size(100, 30);
            this.myButton_SelectImagesBack.Text = "< Back";
            this.myButton_SelectImagesBack.Click += new System.EventHandler(this.myButton_SelectImagesBack_Click);
            // 
            // myButton_SelectImagesNext
            // 
            this.myButton_SelectImagesNext.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.myButton_SelectImagesNext.Enabled = false;
            this.myButton_SelectImagesNext.Location = new System.Drawing.Point(670, 450);
            this.myButton_SelectImagesNext.Name = "myButton_SelectImagesNext";
            this.myButton_SelectImagesNext.Size = new System.Drawing.Size(100, 30);
            this.myButton_SelectImagesNext.Text = "Next >";
            this.myButton_SelectImagesNext.Click += new System.EventHandler(this.myButton_SelectImagesNext_Click);
            // 
            // containerControl_AddText
            // 
            this.containerControl_AddText.Controls.Add(this.panel_imageContainer);
            this.containerControl_AddText.Controls.Add(this.label_imageName);
            this.containerControl_AddText.Controls.Add(this.trackBar1);
            this.containerControl_AddText.Controls.Add(this.label_Text);
            this.containerControl_AddText.Controls.Add(this.textBox_Text);
            this.containerControl_AddText.Controls.Add(this.label_X);
            this.containerControl_AddText.Controls.Add(this.textBox_X);
            this.containerControl_AddText.Controls.Add(this.label_Y);
            this.containerControl_AddText.Controls.Add(this.textBox_Y);
            this.containerControl_AddText.Controls.Add(this.label_MouseX);
            this.containerControl_AddText.Controls.Add(this.label_MouseY);
            this.containerControl_AddText.Controls.Add(this.button_Font);
            this.containerControl_AddText.Controls.Add(this.button_Color);
            this.containerControl_AddText.Controls.Add(this.myButton_fontBigger);
            this.containerControl_AddText.Controls.Add(this.myButton_fontSmaller);
            this.containerControl_AddText.Controls.Add(this.panel_Color1);
            this.containerControl_AddText.Controls.Add(this.panel_Color2);
            this.containerControl_AddText.Controls.Add(this.panel_Color3);
            this.containerControl_AddText.Controls.Add(this.panel_Color4);
            this.containerControl_AddText.Controls.Add(this.panel_Color5);
            this.containerControl_AddText.Controls.Add(this.panel_Color6);
            this.containerControl_AddText.Controls.Add(this.button_ApplyAllThatFollow);
            this.containerControl_AddText.Controls.Add(this.myButton_AddTextBack);
            this.containerControl_AddText.Controls.Add(this.myButton_AddTextSkip);
            this.containerControl_AddText.Controls.Add(this.myButton_AddTextNext);
            this.containerControl_AddText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.containerControl_AddText.Location = new System.Drawing.Point(0, 0);
            this.containerControl_AddText.Name = "containerControl_AddText";
            this.containerControl_AddText.Size = new System.Drawing.Size(776, 495);
            // 
            // panel_imageContainer
            // 
            this.panel_imageContainer.Controls.Add(this.panel_image);
            this.panel_imageContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.panel_imageContainer.AutoScroll = true;
            this.panel_imageContainer.BackColor = System.Drawing.Color.DimGray;
            this.panel_imageContainer.Location = new System.Drawing.Point(10, 10);
            this.panel_imageContainer.Name = "panel_imageContainer";
            this.panel_imageContainer.Size = new System.Drawing.Size(516, 430);
            // 
            // panel_image
            // 
            this.panel_image.Location = new System.Drawing.Point(0, 0);
            this.panel_image.Name = "panel_image";
            this.panel_image.Size = new System.Drawing.Size(100, 100);
            this.panel_image.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_image_MouseDown);
            this.panel_image.MouseLeave += new System.EventHandler(this.panel_image_MouseLeave);
            this.panel_image.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_image_MouseMove);
            this.panel_image.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_image_MouseUp);
            // 
            // label_imageName
            // 
            this.label_imageName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label_imageName.Location = new System.Drawing.Point(536, 10);
            this.label_imageName.Name = "label_imageName";
            this.label_imageName.Size = new System.Drawing.Size(230, 16);
            // 
            // trackBar1
            // 
            this.trackBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.trackBar1.Location = new System.Drawing.Point(536, 30);
            this.trackBar1.Maximum = 1;
            this.trackBar1.Minimum = 1;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(230, 45);
            this.trackBar1.Value = 1;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            this.trackBar1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar1_MouseUp);
            // 
            // label_Text
            // 
            this.label_Text.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label_Text.AutoSize = true;
            this.label_Text.Location = new System.Drawing.Point(536, 82);
            this.label_Text.Name = "label_Text";
            this.label_Text.Text = "Text:";
            // 
            // textBox_Text
            // 
            this.textBox_Text.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.textBox_Text.Location = new System.Drawing.Point(536, 100);
            this.textBox_Text.Name = "textBox_Text";
            this.textBox_Text.Size = new System.Drawing.Size(230, 20);
            this.textBox_Text.TextChanged += new System.EventHandler(this.textBox_Text_TextChanged);
            // 
            // label_X
            // 
            this.label_X.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label_X.AutoSize = true;
            this.label_X.Location = new System.Drawing.Point(536, 135);
            this.label_X.Name = "label_X";
            this.label_X.Text = "X:";
            // 
            // textBox_X
            // 
            this.textBox_X.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.textBox_X.Location = new System.Drawing.Point(556, 132);
            this.textBox_X.Name = "textBox_X";
            this.textBox_X.Size = new System.Drawing.Size(50, 20);
            this.textBox_X.Text = "0";
            this.textBox_X.TextChanged += new System.EventHandler(this.textBox_X_TextChanged);
            // 
            // label_Y
            // 
            this.label_Y.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label_Y.AutoSize = true;
            this.label_Y.Location = new System.Drawing.Point(614, 135);
            this.label_Y.Name = "label_Y";
            this.label_Y.Text = "Y:";
            // 
            // textBox_Y
            // 
            this.textBox_Y.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.textBox_Y.Location = new System.Drawing.Point(634, 132);
            this.textBox_Y.Name = "textBox_Y";
            this.textBox_Y.Size = new System.Drawing.Size(50, 20);
            this.textBox_Y.Text = "0";
            this.textBox_Y.TextChanged += new System.EventHandler(this.textBox_Y_TextChanged);
            // 
            // label_MouseX
            // 
            this.label_MouseX.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label_MouseX.Location = new System.Drawing.Point(694, 135);
            this.label_MouseX.Name = "label_MouseX";
            this.label_MouseX.Size = new System.Drawing.Size(34, 16);
            // 
            // label_MouseY
            // 
            this.label_MouseY.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label_MouseY.Location = new System.Drawing.Point(732, 135);
            this.label_MouseY.Name = "label_MouseY";
            this.label_MouseY.Size = new System.Drawing.Size(34, 16);
            // 
            // button_Font
            // 
            this.button_Font.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.button_Font.Location = new System.Drawing.Point(536, 165);
            this.button_Font.Name = "button_Font";
            this.button_Font.Size = new System.Drawing.Size(75, 28);
            this.button_Font.Text = "Font...";
            this.button_Font.Click += new System.EventHandler(this.button_Font_Click);
            // 
            // button_Color
            // 
            this.button_Color.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.button_Color.Location = new System.Drawing.Point(616, 165);
            this.button_Color.Name = "button_Color";
            this.button_Color.Size = new System.Drawing.Size(75, 28);
            this.button_Color.Text = "Colour...";
            this.button_Color.Click += new System.EventHandler(this.button_Color_Click);
            // 
            // myButton_fontBigger
            // 
            this.myButton_fontBigger.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.myButton_fontBigger.Location = new System.Drawing.Point(696, 165);
            this.myButton_fontBigger.Name = "myButton_fontBigger";
            this.myButton_fontBigger.Size = new System.Drawing.Size(34, 28);
            this.myButton_fontBigger.Text = "A+";
            this.myButton_fontBigger.Click += new System.EventHandler(this.myButton_fontSize_Click);
            // 
            // myButton_fontSmaller
            // 
            this.myButton_fontSmaller.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.myButton_fontSmaller.Location = new System.Drawing.Point(732, 165);
            this.myButton_fontSmaller.Name = "myButton_fontSmaller";
            this.myButton_fontSmaller.Size = new System.Drawing.Size(34, 28);
            this.myButton_fontSmaller.Text = "A-";
            this.myButton_fontSmaller.Click += new System.EventHandler(this.myButton_fontSize_Click);
            // 
            // panel_Color1
            // 
            this.panel_Color1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.panel_Color1.BackColor = System.Drawing.Color.White;
            this.panel_Color1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Color1.Location = new System.Drawing.Point(536, 205);
            this.panel_Color1.Name = "panel_Color1";
            this.panel_Color1.Size = new System.Drawing.Size(32, 32);
            this.panel_Color1.Click += new System.EventHandler(this.panel_Color_Click);
            // 
            // panel_Color2
            // 
            this.panel_Color2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.panel_Color2.BackColor = System.Drawing.Color.Black;
            this.panel_Color2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Color2.Location = new System.Drawing.Point(575, 205);
            this.panel_Color2.Name = "panel_Color2";
            this.panel_Color2.Size = new System.Drawing.Size(32, 32);
            this.panel_Color2.Click += new System.EventHandler(this.panel_Color_Click);
            // 
            // panel_Color3
            // 
            this.panel_Color3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.panel_Color3.BackColor = System.Drawing.Color.Red;
            this.panel_Color3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Color3.Location = new System.Drawing.Point(614, 205);
            this.panel_Color3.Name = "panel_Color3";
            this.panel_Color3.Size = new System.Drawing.Size(32, 32);
            this.panel_Color3.Click += new System.EventHandler(this.panel_Color_Click);
            // 
            // panel_Color4
            // 
            this.panel_Color4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.panel_Color4.BackColor = System.Drawing.Color.Yellow;
            this.panel_Color4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Color4.Location = new System.Drawing.Point(653, 205);
            this.panel_Color4.Name = "panel_Color4";
            this.panel_Color4.Size = new System.Drawing.Size(32, 32);
            this.panel_Color4.Click += new System.EventHandler(this.panel_Color_Click);
            // 
            // panel_Color5
            // 
            this.panel_Color5.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.panel_Color5.BackColor = System.Drawing.Color.Lime;
            this.panel_Color5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Color5.Location = new System.Drawing.Point(692, 205);
            this.panel_Color5.Name = "panel_Color5";
            this.panel_Color5.Size = new System.Drawing.Size(32, 32);
            this.panel_Color5.Click += new System.EventHandler(this.panel_Color_Click);
            // 
            // panel_Color6
            // 
            this.panel_Color6.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.panel_Color6.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel_Color6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Color6.Location = new System.Drawing.Point(731, 205);
            this.panel_Color6.Name = "panel_Color6";
            this.panel_Color6.Size = new System.Drawing.Size(32, 32);
            this.panel_Color6.Click += new System.EventHandler(this.panel_Color_Click);
            // 
            // button_ApplyAllThatFollow
            // 
            this.button_ApplyAllThatFollow.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.button_ApplyAllThatFollow.Location = new System.Drawing.Point(536, 250);
            this.button_ApplyAllThatFollow.Name = "button_ApplyAllThatFollow";
            this.button_ApplyAllThatFollow.Size = new System.Drawing.Size(230, 28);
            this.button_ApplyAllThatFollow.Text = "Apply to this and all that follow";
            this.button_ApplyAllThatFollow.Click += new System.EventHandler(this.button_ApplyAllThatFollow_Click);
            // 
            // myButton_AddTextBack
            // 
            this.myButton_AddTextBack.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.myButton_AddTextBack.Location = new System.Drawing.Point(450, 450);
            this.myButton_AddTextBack.Name = "myButton_AddTextBack";
            this.myButton_AddTextBack.Size = new System.Drawing.Size(100, 30);
            this.myButton_AddTextBack.Text = "< Back";
            this.myButton_AddTextBack.Click += new System.EventHandler(this.myButton_AddTextBack_Click);
            // 
            // myButton_AddTextSkip
            // 
            this.myButton_AddTextSkip.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.myButton_AddTextSkip.Location = new System.Drawing.Point(560, 450);
            this.myButton_AddTextSkip.Name = "myButton_AddTextSkip";
            this.myButton_AddTextSkip.Size = new System.Drawing.Size(100, 30);
            this.myButton_AddTextSkip.Text = "Skip";
            this.myButton_AddTextSkip.Click += new System.EventHandler(this.myButton_AddTextSkip_Click);
            // 
            // myButton_AddTextNext
            // 
            this.myButton_AddTextNext.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.myButton_AddTextNext.Enabled = false;
            this.myButton_AddTextNext.Location = new System.Drawing.Point(670, 450);
            this.myButton_AddTextNext.Name = "myButton_AddTextNext";
            this.myButton_AddTextNext.Size = new System.Drawing.Size(100, 30);
            this.myButton_AddTextNext.Text = "Next >";
            this.myButton_AddTextNext.Click += new System.EventHandler(this.myButton_AddTextNext_Click);
            // 
            // panel_Preview
            // 
            this.panel_Preview.Controls.Add(this.panel_Test);
            this.panel_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.panel_Preview.BackColor = System.Drawing.Color.Black;
            this.panel_Preview.Location = new System.Drawing.Point(10, 10);
            this.panel_Preview.Name = "panel_Preview";
            this.panel_Preview.Size = new System.Drawing.Size(756, 380);
            this.panel_Preview.Click += new System.EventHandler(this.panel_Preview_Click);
            this.panel_Preview.SizeChanged += new System.EventHandler(this.panel_Preview_SizeChanged);
            // 
            // panel_Test
            // 
            this.panel_Test.Location = new System.Drawing.Point(0, 0);
            this.panel_Test.Name = "panel_Test";
            this.panel_Test.Size = new System.Drawing.Size(100, 100);
            // 
            // myButton_Play
            // 
            this.myButton_Play.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.myButton_Play.Location = new System.Drawing.Point(10, 400);
            this.myButton_Play.Name = "myButton_Play";
            this.myButton_Play.Size = new System.Drawing.Size(75, 30);
            this.myButton_Play.Text = "Play";
            this.myButton_Play.Click += new System.EventHandler(this.button_play_Click);
            // 
            // myButton_Pause
            // 
            this.myButton_Pause.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.myButton_Pause.Enabled = false;
            this.myButton_Pause.Location = new System.Drawing.Point(90, 400);
            this.myButton_Pause.Name = "myButton_Pause";
            this.myButton_Pause.Size = new System.Drawing.Size(75, 30);
            this.myButton_Pause.Text = "Pause";
            this.myButton_Pause.Click += new System.EventHandler(this.button_pause_Click);
            // 
            // myButton_slower
            // 
            this.myButton_slower.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.myButton_slower.Location = new System.Drawing.Point(180, 400);
            this.myButton_slower.Name = "myButton_slower";
            this.myButton_slower.Size = new System.Drawing.Size(75, 30);
            this.myButton_slower.Text = "Slower";
            this.myButton_slower.Click += new System.EventHandler(this.myButton_changeSpeed_Click);
            // 
            // myButton_faster
            // 
            this.myButton_faster.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.myButton_faster.Location = new System.Drawing.Point(260, 400);
            this.myButton_faster.Name = "myButton_faster";
            this.myButton_faster.Size = new System.Drawing.Size(75, 30);
            this.myButton_faster.Text = "Faster";
            this.myButton_faster.Click += new System.EventHandler(this.myButton_changeSpeed_Click);
            // 
            // label_FrameDelay
            // 
            this.label_FrameDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label_FrameDelay.AutoSize = true;
            this.label_FrameDelay.Location = new System.Drawing.Point(350, 408);
            this.label_FrameDelay.Name = "label_FrameDelay";
            this.label_FrameDelay.Text = "Seconds per frame:";
            // 
            // textBox_FrameDelay
            // 
            this.textBox_FrameDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.textBox_FrameDelay.Location = new System.Drawing.Point(460, 405);
            this.textBox_FrameDelay.Name = "textBox_FrameDelay";
            this.textBox_FrameDelay.Size = new System.Drawing.Size(50, 20);
            this.textBox_FrameDelay.TextChanged += new System.EventHandler(this.textBox_FrameDelay_TextChanged);
            // 
            // checkBox_Reverse
            // 
            this.checkBox_Reverse.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.checkBox_Reverse.AutoSize = true;
            this.checkBox_Reverse.Location = new System.Drawing.Point(530, 407);
            this.checkBox_Reverse.Name = "checkBox_Reverse";
            this.checkBox_Reverse.Text = "Play back and forth";
            // 
            // myButton_previewBack
            // 
            this.myButton_previewBack.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.myButton_previewBack.Location = new System.Drawing.Point(560, 450);
            this.myButton_previewBack.Name = "myButton_previewBack";
            this.myButton_previewBack.Size = new System.Drawing.Size(100, 30);
            this.myButton_previewBack.Text = "< Back";
            this.myButton_previewBack.Click += new System.EventHandler(this.myButton_previewBack_Click);
            // 
            // myButton_previewNext
            // 
            this.myButton_previewNext.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.myButton_previewNext.Enabled = false;
            this.myButton_previewNext.Location = new System.Drawing.Point(670, 450);
            this.myButton_previewNext.Name = "myButton_previewNext";
            this.myButton_previewNext.Size = new System.Drawing.Size(100, 30);
            this.myButton_previewNext.Text = "Next >";
            this.myButton_previewNext.Click += new System.EventHandler(this.myButton_previewNext_Click);
            // 
            // label_OutputPath
            // 
            this.label_OutputPath.AutoSize = true;
            this.label_OutputPath.Location = new System.Drawing.Point(30, 33);
            this.label_OutputPath.Name = "label_OutputPath";
            this.label_OutputPath.Text = "Folder:";
            // 
            // textBox_OutputPath
            // 
            this.textBox_OutputPath.Location = new System.Drawing.Point(120, 30);
            this.textBox_OutputPath.Name = "textBox_OutputPath";
            this.textBox_OutputPath.Size = new System.Drawing.Size(400, 20);
            // 
            // button_browse
            // 
            this.button_browse.Location = new System.Drawing.Point(530, 28);
            this.button_browse.Name = "button_browse";
            this.button_browse.Size = new System.Drawing.Size(40, 24);
            this.button_browse.Text = "...";
            this.button_browse.Click += new System.EventHandler(this.button_browse_Click);
            // 
            // label_OutputName
            // 
            this.label_OutputName.AutoSize = true;
            this.label_OutputName.Location = new System.Drawing.Point(30, 73);
            this.label_OutputName.Name = "label_OutputName";
            this.label_OutputName.Text = "File name:";
            // 
            // textBox_OutputName
            // 
            this.textBox_OutputName.Location = new System.Drawing.Point(120, 70);
            this.textBox_OutputName.Name = "textBox_OutputName";
            this.textBox_OutputName.Size = new System.Drawing.Size(200, 20);
            this.textBox_OutputName.Text = "MyGif";
            // 
            // button_Generate
            // 
            this.button_Generate.Location = new System.Drawing.Point(120, 110);
            this.button_Generate.Name = "button_Generate";
            this.button_Generate.Size = new System.Drawing.Size(120, 30);
            this.button_Generate.Text = "Create GIF";
            this.button_Generate.Click += new System.EventHandler(this.button_Generate_Click);
            // 
            // myButton_CreateGifBack
            // 
            this.myButton_CreateGifBack.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.myButton_CreateGifBack.Location = new System.Drawing.Point(560, 450);
            this.myButton_CreateGifBack.Name = "myButton_CreateGifBack";
            this.myButton_CreateGifBack.Size = new System.Drawing.Size(100, 30);
            this.myButton_CreateGifBack.Text = "< Back";
            this.myButton_CreateGifBack.Click += new System.EventHandler(this.myButton_CreateGifBack_Click);
            // 
            // panel_upload
            // 
            this.panel_upload.Controls.Add(this.label_tags);
            this.panel_upload.Controls.Add(this.textBox_tags);
            this.panel_upload.Controls.Add(this.checkBox_share);
            this.panel_upload.Location = new System.Drawing.Point(20, 20);
            this.panel_upload.Name = "panel_upload";
            this.panel_upload.Size = new System.Drawing.Size(500, 70);
            // 
            // label_tags
            // 
            this.label_tags.AutoSize = true;
            this.label_tags.Location = new System.Drawing.Point(10, 13);
            this.label_tags.Name = "label_tags";
            this.label_tags.Text = "Tags:";
            // 
            // textBox_tags
            // 
            this.textBox_tags.Location = new System.Drawing.Point(80, 10);
            this.textBox_tags.Name = "textBox_tags";
            this.textBox_tags.Size = new System.Drawing.Size(400, 20);
            // 
            // checkBox_share
            // 
            this.checkBox_share.AutoSize = true;
            this.checkBox_share.Location = new System.Drawing.Point(80, 40);
            this.checkBox_share.Name = "checkBox_share";
            this.checkBox_share.Text = "Share with everyone";
            // 
            // myButton_upload
            // 
            this.myButton_upload.Location = new System.Drawing.Point(100, 100);
            this.myButton_upload.Name = "myButton_upload";
            this.myButton_upload.Size = new System.Drawing.Size(100, 30);
            this.myButton_upload.Text = "Upload";
            this.myButton_upload.Click += new System.EventHandler(this.myButton_upload_Click);
            // 
            // panel_url
            // 
            this.panel_url.Controls.Add(this.label_link);
            this.panel_url.Controls.Add(this.textBox_link);
            this.panel_url.Location = new System.Drawing.Point(20, 150);
            this.panel_url.Name = "panel_url";
            this.panel_url.Size = new System.Drawing.Size(500, 40);
            this.panel_url.Visible = false;
            // 
            // label_link
            // 
            this.label_link.AutoSize = true;
            this.label_link.Location = new System.Drawing.Point(10, 13);
            this.label_link.Name = "label_link";
            this.label_link.Text = "Link:";
            // 
            // textBox_link
            // 
            this.textBox_link.Location = new System.Drawing.Point(80, 10);
            this.textBox_link.Name = "textBox_link";
            this.textBox_link.ReadOnly = true;
            this.textBox_link.Size = new System.Drawing.Size(400, 20);
            // 
            // myButton_UploadNext
            // 
            this.myButton_UploadNext.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.myButton_UploadNext.Enabled = false;
            this.myButton_UploadNext.Location = new System.Drawing.Point(670, 450);
            this.myButton_UploadNext.Name = "myButton_UploadNext";
            this.myButton_UploadNext.Size = new System.Drawing.Size(100, 30);
            this.myButton_UploadNext.Text = "Next >";
            this.myButton_UploadNext.Click += new System.EventHandler(this.myButton_UploadNext_Click);
            // 
            // label_Done
            // 
            this.label_Done.AutoSize = true;
            this.label_Done.Location = new System.Drawing.Point(30, 30);
            this.label_Done.Name = "label_Done";
            this.label_Done.Text = "Your GIF is made. What next?";
            // 
            // radioButton_exit
            // 
            this.radioButton_exit.AutoSize = true;
            this.radioButton_exit.Location = new System.Drawing.Point(40, 70);
            this.radioButton_exit.Name = "radioButton_exit";
            this.radioButton_exit.Text = "Exit";
            this.radioButton_exit.CheckedChanged += new System.EventHandler(this.radioButton_Done_CheckedChanged);
            // 
            // radioButton_createAnother
            // 
            this.radioButton_createAnother.AutoSize = true;
            this.radioButton_createAnother.Location = new System.Drawing.Point(40, 100);
            this.radioButton_createAnother.Name = "radioButton_createAnother";
            this.radioButton_createAnother.Text = "Create another GIF";
            this.radioButton_createAnother.CheckedChanged += new System.EventHandler(this.radioButton_Done_CheckedChanged);
            // 
            // myButton_DoneBack
            // 
            this.myButton_DoneBack.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.myButton_DoneBack.Location = new System.Drawing.Point(560, 450);
            this.myButton_DoneBack.Name = "myButton_DoneBack";
            this.myButton_DoneBack.Size = new System.Drawing.Size(100, 30);
            this.myButton_DoneBack.Text = "< Back";
            this.myButton_DoneBack.Click += new System.EventHandler(this.myButton_DoneBack_Click);
            // 
            // myButton_DoneNext
            // 
            this.myButton_DoneNext.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.myButton_DoneNext.Enabled = false;
            this.myButton_DoneNext.Location = new System.Drawing.Point(670, 450);
            this.myButton_DoneNext.Name = "myButton_DoneNext";
            this.myButton_DoneNext.Size = new System.Drawing.Size(100, 30);
            this.myButton_DoneNext.Text = "Finish";
            this.myButton_DoneNext.Click += new System.EventHandler(this.myButton_DoneNext_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(10, 10);
            this.panel2.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.WorkerReportsProgress = true;
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker2_ProgressChanged);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Images|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.tif;*.tiff|All files|*.*";
            this.openFileDialog1.Multiselect = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 521);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tabControl_Main);
            this.MinimumSize = new System.Drawing.Size(800, 560);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseUp);
            this.tabControl_Main.ResumeLayout(false);
            this.tabPage_Welcome.ResumeLayout(false);
            this.tabPage_Welcome.PerformLayout();
            this.tabPage_CaptureSettings.ResumeLayout(false);
            this.tabPage_CaptureSettings.PerformLayout();
            this.tabPage_SelectArea.ResumeLayout(false);
            this.tabPage_SelectArea.PerformLayout();
            this.tabPage_StartCapture.ResumeLayout(false);
            this.tabPage_StartCapture.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage_ReviewCapture.ResumeLayout(false);
            this.tabPage_ReviewCapture.PerformLayout();
            this.tabPage_SelectImages.ResumeLayout(false);
            this.tabPage_AddText.ResumeLayout(false);
            this.tabPage_Preview.ResumeLayout(false);
            this.tabPage_Preview.PerformLayout();
            this.tabPage_Create.ResumeLayout(false);
            this.tabPage_Create.PerformLayout();
            this.tabPage_Upload.ResumeLayout(false);
            this.tabPage_Done.ResumeLayout(false);
            this.tabPage_Done.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.containerControl_AddText.ResumeLayout(false);
            this.containerControl_AddText.PerformLayout();
            this.panel_imageContainer.ResumeLayout(false);
            this.panel_Color1.ResumeLayout(false);
            this.panel_Color2.ResumeLayout(false);
            this.panel_Color3.ResumeLayout(false);
            this.panel_Color4.ResumeLayout(false);
            this.panel_Color5.ResumeLayout(false);
            this.panel_Color6.ResumeLayout(false);
            this.panel_Preview.ResumeLayout(false);
            this.panel_upload.ResumeLayout(false);
            this.panel_upload.PerformLayout();
            this.panel_url.ResumeLayout(false);
            this.panel_url.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_seconds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_MB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl_Main;
        private System.Windows.Forms.TabPage tabPage_Welcome;
        private System.Windows.Forms.TabPage tabPage_CaptureSettings;
        private System.Windows.Forms.TabPage tabPage_SelectArea;
        private System.Windows.Forms.TabPage tabPage_StartCapture;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage_ReviewCapture;
        private System.Windows.Forms.TabPage tabPage_SelectImages;
        private System.Windows.Forms.TabPage tabPage_AddText;
        private System.Windows.Forms.TabPage tabPage_Preview;
        private System.Windows.Forms.TabPage tabPage_Create;
        private System.Windows.Forms.TabPage tabPage_Upload;
        private System.Windows.Forms.TabPage tabPage_Done;
        private System.Windows.Forms.Label label_Welcome;
        private System.Windows.Forms.RadioButton radioButton_FromImages;
        private System.Windows.Forms.RadioButton radioButton_FromVideo;
        private System.Windows.Forms.Button buttonLicense;
        private System.Windows.Forms.Button myButton_WelcomeNext;
        private System.Windows.Forms.Label label_Seconds;
        private System.Windows.Forms.TrackBar trackBar_seconds;
        private System.Windows.Forms.TextBox textBox_Seconds;
        private System.Windows.Forms.Label label_MB;
        private System.Windows.Forms.TrackBar trackBar_MB;
        private System.Windows.Forms.TextBox textBox_MB;
        private System.Windows.Forms.Label label_TargetFolder;
        private System.Windows.Forms.TextBox textBox_TargetFolder;
        private System.Windows.Forms.Button button_folderBrowser;
        private System.Windows.Forms.Label label_FileType;
        private System.Windows.Forms.ComboBox comboBox_FileType;
        private System.Windows.Forms.Button myButton_captureRateBack;
        private System.Windows.Forms.Button myButton_captureRateNext;
        private System.Windows.Forms.CheckBox checkBox_videoPrepared;
        private System.Windows.Forms.Button myButton_SelectArea;
        private System.Windows.Forms.Button button_placeRect;
        private GifCreator.RectDetails rectDetails1;
        private System.Windows.Forms.Button myButton_SelectAreaBack;
        private System.Windows.Forms.Button myButton_SelectAreaNext;
        private System.Windows.Forms.Label label_StartCapture;
        private System.Windows.Forms.Button myButton_StartCaptureReadyForCapture;
        private System.Windows.Forms.Button myButton_startCaptureBack;
        private System.Windows.Forms.Button myButton_startCaptureNext;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.RadioButton radioButton_redoCaptureYes;
        private System.Windows.Forms.RadioButton radioButton_redoCaptureNo;
        private System.Windows.Forms.Button myButton_RedoCaptureBack;
        private System.Windows.Forms.Button myButton_RedoCaptureNext;
        private System.Windows.Forms.Button button_AddImages;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button myButton_SelectImagesBack;
        private System.Windows.Forms.Button myButton_SelectImagesNext;
        private System.Windows.Forms.ContainerControl containerControl_AddText;
        private System.Windows.Forms.Panel panel_imageContainer;
        private GifCreator.PanelImageAndText panel_image;
        private System.Windows.Forms.Label label_imageName;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label label_Text;
        private System.Windows.Forms.TextBox textBox_Text;
        private System.Windows.Forms.Label label_X;
        private System.Windows.Forms.TextBox textBox_X;
        private System.Windows.Forms.Label label_Y;
        private System.Windows.Forms.TextBox textBox_Y;
        private System.Windows.Forms.Label label_MouseX;
        private System.Windows.Forms.Label label_MouseY;
        private System.Windows.Forms.Button button_Font;
        private System.Windows.Forms.Button button_Color;
        private System.Windows.Forms.Button myButton_fontBigger;
        private System.Windows.Forms.Button myButton_fontSmaller;
        private System.Windows.Forms.Panel panel_Color1;
        private System.Windows.Forms.Panel panel_Color2;
        private System.Windows.Forms.Panel panel_Color3;
        private System.Windows.Forms.Panel panel_Color4;
        private System.Windows.Forms.Panel panel_Color5;
        private System.Windows.Forms.Panel panel_Color6;
        private System.Windows.Forms.Button button_ApplyAllThatFollow;
        private System.Windows.Forms.Button myButton_AddTextBack;
        private System.Windows.Forms.Button myButton_AddTextSkip;
        private System.Windows.Forms.Button myButton_AddTextNext;
        private System.Windows.Forms.Panel panel_Preview;
        private GifCreator.PanelImageAndText panel_Test;
        private System.Windows.Forms.Button myButton_Play;
        private System.Windows.Forms.Button myButton_Pause;
        private System.Windows.Forms.Button myButton_slower;
        private System.Windows.Forms.Button myButton_faster;
        private System.Windows.Forms.Label label_FrameDelay;
        private System.Windows.Forms.TextBox textBox_FrameDelay;
        private System.Windows.Forms.CheckBox checkBox_Reverse;
        private System.Windows.Forms.Button myButton_previewBack;
        private System.Windows.Forms.Button myButton_previewNext;
        private System.Windows.Forms.Label label_OutputPath;
        private System.Windows.Forms.TextBox textBox_OutputPath;
        private System.Windows.Forms.Button button_browse;
        private System.Windows.Forms.Label label_OutputName;
        private System.Windows.Forms.TextBox textBox_OutputName;
        private System.Windows.Forms.Button button_Generate;
        private System.Windows.Forms.Button myButton_CreateGifBack;
        private System.Windows.Forms.Panel panel_upload;
        private System.Windows.Forms.Label label_tags;
        private System.Windows.Forms.TextBox textBox_tags;
        private System.Windows.Forms.CheckBox checkBox_share;
        private System.Windows.Forms.Button myButton_upload;
        private System.Windows.Forms.Panel panel_url;
        private System.Windows.Forms.Label label_link;
        private System.Windows.Forms.TextBox textBox_link;
        private System.Windows.Forms.Button myButton_UploadNext;
        private System.Windows.Forms.Label label_Done;
        private System.Windows.Forms.RadioButton radioButton_exit;
        private System.Windows.Forms.RadioButton radioButton_createAnother;
        private System.Windows.Forms.Button myButton_DoneBack;
        private System.Windows.Forms.Button myButton_DoneNext;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
