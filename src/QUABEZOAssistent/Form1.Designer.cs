namespace QUABEZOAssistent
{
    partial class Form1
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.notifyIconMain = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialogMain = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogMain = new System.Windows.Forms.SaveFileDialog();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMarge = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.SaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemPasport = new System.Windows.Forms.ToolStripMenuItem();
            this.RecentFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiProp = new System.Windows.Forms.ToolStripMenuItem();
            this.PropToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLicense = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemHelpers = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.invButtonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opasityFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAddMarkPrefix = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPageLayout = new System.Windows.Forms.TabPage();
            this.bEditPage = new System.Windows.Forms.Button();
            this.buttonRemovePage = new System.Windows.Forms.Button();
            this.buttonAddPage = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.cbList = new System.Windows.Forms.ComboBox();
            this.dataGridViewDataPages = new System.Windows.Forms.DataGridView();
            this.Name4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripPages = new System.Windows.Forms.ToolStrip();
            this.textBoxLFindeMark = new System.Windows.Forms.ToolStripTextBox();
            this.buttonLFindeMark = new System.Windows.Forms.ToolStripButton();
            this.tsbUpdateList = new System.Windows.Forms.ToolStripButton();
            this.tsbPageGhost = new System.Windows.Forms.ToolStripButton();
            this.labelSaveToDXF = new System.Windows.Forms.Label();
            this.pbSaveToDXF = new System.Windows.Forms.ProgressBar();
            this.buttonSaveToDXF = new System.Windows.Forms.Button();
            this.buttonPreview = new System.Windows.Forms.Button();
            this.buttonAddMarkToList = new System.Windows.Forms.Button();
            this.buttonRemoveMarkFromList = new System.Windows.Forms.Button();
            this.dataGridViewLAddMark = new System.Windows.Forms.DataGridView();
            this.Name5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageDitale = new System.Windows.Forms.TabPage();
            this.splitContainerDet = new System.Windows.Forms.SplitContainer();
            this.dataGridViewDet = new System.Windows.Forms.DataGridView();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeSection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.section = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.steel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelAddDet = new System.Windows.Forms.Panel();
            this.groupBoxAddDet = new System.Windows.Forms.GroupBox();
            this.bFilterDet = new System.Windows.Forms.Button();
            this.cbProk = new System.Windows.Forms.CheckBox();
            this.cbNote = new System.Windows.Forms.CheckBox();
            this.cbSize = new System.Windows.Forms.CheckBox();
            this.cbSech = new System.Windows.Forms.CheckBox();
            this.cbProkType = new System.Windows.Forms.CheckBox();
            this.cbSteal = new System.Windows.Forms.CheckBox();
            this.cbNameDet = new System.Windows.Forms.CheckBox();
            this.labelLH = new System.Windows.Forms.Label();
            this.buttonDetAdd = new System.Windows.Forms.Button();
            this.groupBoxDetType = new System.Windows.Forms.GroupBox();
            this.radioButtonDetZ = new System.Windows.Forms.RadioButton();
            this.radioButtonDetT = new System.Windows.Forms.RadioButton();
            this.radioButtonDetShwel = new System.Windows.Forms.RadioButton();
            this.radioButtonDetPalne = new System.Windows.Forms.RadioButton();
            this.radioButtonDetCircTube = new System.Windows.Forms.RadioButton();
            this.radioButtonDetEngle = new System.Windows.Forms.RadioButton();
            this.radioButtonDetPrut = new System.Windows.Forms.RadioButton();
            this.radioButtonDetRectTube = new System.Windows.Forms.RadioButton();
            this.radioButtonDet2T = new System.Windows.Forms.RadioButton();
            this.comboBoxDetTip = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxDetH = new System.Windows.Forms.TextBox();
            this.labelX = new System.Windows.Forms.Label();
            this.textBoxDetL = new System.Windows.Forms.TextBox();
            this.comboBoxDetSech = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxDetProfType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxTypeSteel = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxDetName = new System.Windows.Forms.TextBox();
            this.toolStripDet = new System.Windows.Forms.ToolStrip();
            this.TextBoxFindeDet = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonDetFind = new System.Windows.Forms.ToolStripButton();
            this.ButtonAddDet = new System.Windows.Forms.ToolStripButton();
            this.tsbCopyDet = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEditDet = new System.Windows.Forms.ToolStripButton();
            this.ButtonDeleteDet = new System.Windows.Forms.ToolStripButton();
            this.tsbDetFilter = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUpdate = new System.Windows.Forms.ToolStripButton();
            this.tsbClearDetList = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonGhost = new System.Windows.Forms.ToolStripButton();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageMarks = new System.Windows.Forms.TabPage();
            this.splitContainerMarks = new System.Windows.Forms.SplitContainer();
            this.dataGridViewMarks = new System.Windows.Forms.DataGridView();
            this.name3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m1sht3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REI3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.S3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxAddMark = new System.Windows.Forms.GroupBox();
            this.groupBoxDetInMark = new System.Windows.Forms.GroupBox();
            this.buttonAddMark = new System.Windows.Forms.Button();
            this.buttonRemoveDetInMark = new System.Windows.Forms.Button();
            this.buttonAddMarkInList = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.dataGridViewDetList = new System.Windows.Forms.DataGridView();
            this.name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.T = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.N = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mont = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewDetMark = new System.Windows.Forms.DataGridView();
            this.name1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeSection1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.section1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.steel1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.note1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonFDetMark = new System.Windows.Forms.Button();
            this.textBoxFDetMark = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.checkBoxMarkDirect = new System.Windows.Forms.CheckBox();
            this.comboBoxFDefMark = new System.Windows.Forms.ComboBox();
            this.comboBoxTypeMark = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxCntMark = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxMarkName = new System.Windows.Forms.TextBox();
            this.toolStripMarks = new System.Windows.Forms.ToolStrip();
            this.TextBoxFindeMark = new System.Windows.Forms.ToolStripTextBox();
            this.ButtonFindeMark = new System.Windows.Forms.ToolStripButton();
            this.ButtonAddNewMark = new System.Windows.Forms.ToolStripButton();
            this.tsbCopyMark = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEditMark = new System.Windows.Forms.ToolStripButton();
            this.ButtonRemoveNewMark = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUpdateM = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonShadowM = new System.Windows.Forms.ToolStripButton();
            this.tabPageMetis = new System.Windows.Forms.TabPage();
            this.splitContainerMetiz = new System.Windows.Forms.SplitContainer();
            this.dataGridViewMetizMark = new System.Windows.Forms.DataGridView();
            this.MarkName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Collection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MontMetiz = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.groupBoxAddMetizToMark = new System.Windows.Forms.GroupBox();
            this.bEdit = new System.Windows.Forms.Button();
            this.buttonClearMetiz = new System.Windows.Forms.Button();
            this.buttonCreateMetiz = new System.Windows.Forms.Button();
            this.buttonAddMetiz = new System.Windows.Forms.Button();
            this.buttonFindeMetiz = new System.Windows.Forms.Button();
            this.textBoxFindeMetiz = new System.Windows.Forms.TextBox();
            this.dataGridViewMetizList = new System.Windows.Forms.DataGridView();
            this.CollectionMetiz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonFindMarkMetiz = new System.Windows.Forms.Button();
            this.textBoxMetizFindeMark = new System.Windows.Forms.TextBox();
            this.dataGridViewMarksToMetiz = new System.Windows.Forms.DataGridView();
            this.NameMark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CathegoryMark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripMetiz = new System.Windows.Forms.ToolStrip();
            this.toolStripTextBoxFindeMetiz = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonFindeMetiz = new System.Windows.Forms.ToolStripButton();
            this.tsbAddMetizToMark = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRemoveMetizFromMark = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUpdateMetiz = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMetizInviz = new System.Windows.Forms.ToolStripButton();
            this.toolTipMain = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusCntDet = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusMarkCnt = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusMass = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusS = new System.Windows.Forms.ToolStripStatusLabel();
            this.bindingSourceDet = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceDetList = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceListMark = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceList = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceMarkPage = new System.Windows.Forms.BindingSource(this.components);
            this.eventLog1 = new System.Diagnostics.EventLog();
            this.bindingSourceMetizColList = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceMarkMetiz = new System.Windows.Forms.BindingSource(this.components);
            this.bwSaveDXF = new System.ComponentModel.BackgroundWorker();
            this.contextMenuStripMain.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.tabPageLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDataPages)).BeginInit();
            this.toolStripPages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLAddMark)).BeginInit();
            this.tabPageDitale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDet)).BeginInit();
            this.splitContainerDet.Panel1.SuspendLayout();
            this.splitContainerDet.Panel2.SuspendLayout();
            this.splitContainerDet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDet)).BeginInit();
            this.panelAddDet.SuspendLayout();
            this.groupBoxAddDet.SuspendLayout();
            this.groupBoxDetType.SuspendLayout();
            this.toolStripDet.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageMarks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMarks)).BeginInit();
            this.splitContainerMarks.Panel1.SuspendLayout();
            this.splitContainerMarks.Panel2.SuspendLayout();
            this.splitContainerMarks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMarks)).BeginInit();
            this.groupBoxAddMark.SuspendLayout();
            this.groupBoxDetInMark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDetList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDetMark)).BeginInit();
            this.toolStripMarks.SuspendLayout();
            this.tabPageMetis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMetiz)).BeginInit();
            this.splitContainerMetiz.Panel1.SuspendLayout();
            this.splitContainerMetiz.Panel2.SuspendLayout();
            this.splitContainerMetiz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMetizMark)).BeginInit();
            this.groupBoxAddMetizToMark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMetizList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMarksToMetiz)).BeginInit();
            this.toolStripMetiz.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDetList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListMark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMarkPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMetizColList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMarkMetiz)).BeginInit();
            this.SuspendLayout();
            // 
            // notifyIconMain
            // 
            this.notifyIconMain.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIconMain.Icon")));
            this.notifyIconMain.Text = "КМД Ассистент";
            this.notifyIconMain.Visible = true;
            this.notifyIconMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.notifyIconMain_MouseClick);
            // 
            // contextMenuStripMain
            // 
            this.contextMenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.ExitToolStripMenuItem});
            this.contextMenuStripMain.Name = "contextMenuStrip1";
            this.contextMenuStripMain.Size = new System.Drawing.Size(150, 48);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.aboutToolStripMenuItem.Text = "О программе";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemAbout_Click);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.ExitToolStripMenuItem.Text = "Выход";
            this.ExitToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ExitToolStripMenuItem_MouseDown);
            // 
            // openFileDialogMain
            // 
            this.openFileDialogMain.FileName = "openFileDialog";
            // 
            // menuStripMain
            // 
            this.menuStripMain.BackColor = System.Drawing.SystemColors.Control;
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.tsmiProp,
            this.HelpToolStripMenuItem,
            this.invButtonToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(646, 24);
            this.menuStripMain.TabIndex = 1;
            this.menuStripMain.Text = "menuStripMain";
            this.menuStripMain.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.menuStripMain.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewToolStripMenuItem,
            this.OpenToolStripMenuItem,
            this.tsmiMarge,
            this.toolStripSeparator1,
            this.SaveToolStripMenuItem,
            this.SaveAsToolStripMenuItem,
            this.toolStripSeparator3,
            this.ToolStripMenuItemPasport,
            this.RecentFileToolStripMenuItem,
            this.toolStripSeparator2,
            this.ExitStripMenuItem});
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.FileToolStripMenuItem.Text = "Файл";
            this.FileToolStripMenuItem.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.FileToolStripMenuItem.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // NewToolStripMenuItem
            // 
            this.NewToolStripMenuItem.Name = "NewToolStripMenuItem";
            this.NewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.NewToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.NewToolStripMenuItem.Text = "Новый";
            this.NewToolStripMenuItem.Click += new System.EventHandler(this.NewToolStripMenuItem_Click);
            // 
            // OpenToolStripMenuItem
            // 
            this.OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
            this.OpenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.OpenToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.OpenToolStripMenuItem.Text = "Открыть";
            this.OpenToolStripMenuItem.Click += new System.EventHandler(this.OpenToolStripMenuItem_Click);
            // 
            // tsmiMarge
            // 
            this.tsmiMarge.Name = "tsmiMarge";
            this.tsmiMarge.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiMarge.Size = new System.Drawing.Size(236, 22);
            this.tsmiMarge.Text = "Объединить проекты";
            this.tsmiMarge.Click += new System.EventHandler(this.tsmiMarge_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(233, 6);
            // 
            // SaveToolStripMenuItem
            // 
            this.SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
            this.SaveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.SaveToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.SaveToolStripMenuItem.Text = "Сохранить";
            this.SaveToolStripMenuItem.Click += new System.EventHandler(this.SaveToolStripMenuItem_Click);
            // 
            // SaveAsToolStripMenuItem
            // 
            this.SaveAsToolStripMenuItem.Name = "SaveAsToolStripMenuItem";
            this.SaveAsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.S)));
            this.SaveAsToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.SaveAsToolStripMenuItem.Text = "Сохранить как...";
            this.SaveAsToolStripMenuItem.Click += new System.EventHandler(this.SaveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(233, 6);
            // 
            // ToolStripMenuItemPasport
            // 
            this.ToolStripMenuItemPasport.Name = "ToolStripMenuItemPasport";
            this.ToolStripMenuItemPasport.Size = new System.Drawing.Size(236, 22);
            this.ToolStripMenuItemPasport.Text = "Паспорт объекта";
            this.ToolStripMenuItemPasport.Click += new System.EventHandler(this.ToolStripMenuItemPasport_Click);
            // 
            // RecentFileToolStripMenuItem
            // 
            this.RecentFileToolStripMenuItem.Name = "RecentFileToolStripMenuItem";
            this.RecentFileToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.RecentFileToolStripMenuItem.Text = "Недавние файлы";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(233, 6);
            // 
            // ExitStripMenuItem
            // 
            this.ExitStripMenuItem.Name = "ExitStripMenuItem";
            this.ExitStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.ExitStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.ExitStripMenuItem.Text = "Выход";
            this.ExitStripMenuItem.Click += new System.EventHandler(this.ExitStripMenuItem_Click);
            // 
            // tsmiProp
            // 
            this.tsmiProp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PropToolStripMenuItem,
            this.tsmiLicense});
            this.tsmiProp.Name = "tsmiProp";
            this.tsmiProp.Size = new System.Drawing.Size(79, 20);
            this.tsmiProp.Text = "Настройки";
            this.tsmiProp.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.tsmiProp.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // PropToolStripMenuItem
            // 
            this.PropToolStripMenuItem.Name = "PropToolStripMenuItem";
            this.PropToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.PropToolStripMenuItem.Text = "Параметры";
            this.PropToolStripMenuItem.Click += new System.EventHandler(this.PropToolStripMenuItem_Click);
            // 
            // tsmiLicense
            // 
            this.tsmiLicense.Name = "tsmiLicense";
            this.tsmiLicense.Size = new System.Drawing.Size(167, 22);
            this.tsmiLicense.Text = "Лицензирование";
            this.tsmiLicense.Click += new System.EventHandler(this.tsmiLicenz_Click);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemHelpers,
            this.ToolStripMenuItemAbout});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.HelpToolStripMenuItem.Text = "Помощь";
            this.HelpToolStripMenuItem.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.HelpToolStripMenuItem.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // ToolStripMenuItemHelpers
            // 
            this.ToolStripMenuItemHelpers.Name = "ToolStripMenuItemHelpers";
            this.ToolStripMenuItemHelpers.Size = new System.Drawing.Size(149, 22);
            this.ToolStripMenuItemHelpers.Text = "Справка";
            this.ToolStripMenuItemHelpers.Click += new System.EventHandler(this.ToolStripMenuItemHelpers_Click);
            // 
            // ToolStripMenuItemAbout
            // 
            this.ToolStripMenuItemAbout.Name = "ToolStripMenuItemAbout";
            this.ToolStripMenuItemAbout.Size = new System.Drawing.Size(149, 22);
            this.ToolStripMenuItemAbout.Text = "О программе";
            this.ToolStripMenuItemAbout.Click += new System.EventHandler(this.ToolStripMenuItemAbout_Click);
            // 
            // invButtonToolStripMenuItem
            // 
            this.invButtonToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.opasityFormToolStripMenuItem,
            this.sortAllToolStripMenuItem,
            this.tsmiAddMarkPrefix});
            this.invButtonToolStripMenuItem.Name = "invButtonToolStripMenuItem";
            this.invButtonToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.invButtonToolStripMenuItem.Text = "invButton";
            this.invButtonToolStripMenuItem.Visible = false;
            // 
            // opasityFormToolStripMenuItem
            // 
            this.opasityFormToolStripMenuItem.Name = "opasityFormToolStripMenuItem";
            this.opasityFormToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Control)));
            this.opasityFormToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.opasityFormToolStripMenuItem.Text = "OpasityForm";
            this.opasityFormToolStripMenuItem.Click += new System.EventHandler(this.opasityFormToolStripMenuItem_Click);
            // 
            // sortAllToolStripMenuItem
            // 
            this.sortAllToolStripMenuItem.Name = "sortAllToolStripMenuItem";
            this.sortAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
            this.sortAllToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.sortAllToolStripMenuItem.Text = "SortAll";
            this.sortAllToolStripMenuItem.Click += new System.EventHandler(this.sortAllToolStripMenuItem_Click);
            // 
            // tsmiAddMarkPrefix
            // 
            this.tsmiAddMarkPrefix.Name = "tsmiAddMarkPrefix";
            this.tsmiAddMarkPrefix.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Alt)));
            this.tsmiAddMarkPrefix.Size = new System.Drawing.Size(194, 22);
            this.tsmiAddMarkPrefix.Text = "AddMarkPrefix";
            this.tsmiAddMarkPrefix.Click += new System.EventHandler(this.tsmiAddMarkPrefix_Click);
            // 
            // tabPageLayout
            // 
            this.tabPageLayout.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageLayout.Controls.Add(this.bEditPage);
            this.tabPageLayout.Controls.Add(this.buttonRemovePage);
            this.tabPageLayout.Controls.Add(this.buttonAddPage);
            this.tabPageLayout.Controls.Add(this.label12);
            this.tabPageLayout.Controls.Add(this.cbList);
            this.tabPageLayout.Controls.Add(this.dataGridViewDataPages);
            this.tabPageLayout.Controls.Add(this.toolStripPages);
            this.tabPageLayout.Controls.Add(this.labelSaveToDXF);
            this.tabPageLayout.Controls.Add(this.pbSaveToDXF);
            this.tabPageLayout.Controls.Add(this.buttonSaveToDXF);
            this.tabPageLayout.Controls.Add(this.buttonPreview);
            this.tabPageLayout.Controls.Add(this.buttonAddMarkToList);
            this.tabPageLayout.Controls.Add(this.buttonRemoveMarkFromList);
            this.tabPageLayout.Controls.Add(this.dataGridViewLAddMark);
            this.tabPageLayout.Location = new System.Drawing.Point(4, 22);
            this.tabPageLayout.Name = "tabPageLayout";
            this.tabPageLayout.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLayout.Size = new System.Drawing.Size(638, 504);
            this.tabPageLayout.TabIndex = 2;
            this.tabPageLayout.Text = "Чертежи";
            this.tabPageLayout.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.tabPageLayout.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // bEditPage
            // 
            this.bEditPage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bEditPage.Image = ((System.Drawing.Image)(resources.GetObject("bEditPage.Image")));
            this.bEditPage.Location = new System.Drawing.Point(185, 57);
            this.bEditPage.Name = "bEditPage";
            this.bEditPage.Size = new System.Drawing.Size(23, 23);
            this.bEditPage.TabIndex = 20;
            this.toolTipMain.SetToolTip(this.bEditPage, "Редактировать название листа");
            this.bEditPage.UseVisualStyleBackColor = true;
            this.bEditPage.Click += new System.EventHandler(this.bEditPage_Click);
            // 
            // buttonRemovePage
            // 
            this.buttonRemovePage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonRemovePage.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemovePage.Image")));
            this.buttonRemovePage.Location = new System.Drawing.Point(156, 57);
            this.buttonRemovePage.Name = "buttonRemovePage";
            this.buttonRemovePage.Size = new System.Drawing.Size(23, 23);
            this.buttonRemovePage.TabIndex = 19;
            this.toolTipMain.SetToolTip(this.buttonRemovePage, "Удалить лист");
            this.buttonRemovePage.UseVisualStyleBackColor = true;
            this.buttonRemovePage.Click += new System.EventHandler(this.buttonRemovePage_Click);
            // 
            // buttonAddPage
            // 
            this.buttonAddPage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonAddPage.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddPage.Image")));
            this.buttonAddPage.Location = new System.Drawing.Point(127, 57);
            this.buttonAddPage.Name = "buttonAddPage";
            this.buttonAddPage.Size = new System.Drawing.Size(23, 23);
            this.buttonAddPage.TabIndex = 18;
            this.toolTipMain.SetToolTip(this.buttonAddPage, "Добавить лист");
            this.buttonAddPage.UseVisualStyleBackColor = true;
            this.buttonAddPage.Click += new System.EventHandler(this.buttonAddPage_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(11, 62);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 13);
            this.label12.TabIndex = 17;
            this.label12.Text = "Лист";
            // 
            // cbList
            // 
            this.cbList.FormattingEnabled = true;
            this.cbList.Location = new System.Drawing.Point(49, 59);
            this.cbList.Name = "cbList";
            this.cbList.Size = new System.Drawing.Size(72, 21);
            this.cbList.TabIndex = 16;
            this.cbList.SelectedIndexChanged += new System.EventHandler(this.cbList_SelectedIndexChanged);
            // 
            // dataGridViewDataPages
            // 
            this.dataGridViewDataPages.AllowUserToAddRows = false;
            this.dataGridViewDataPages.AllowUserToDeleteRows = false;
            this.dataGridViewDataPages.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewDataPages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDataPages.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Name4,
            this.Category4});
            this.dataGridViewDataPages.Location = new System.Drawing.Point(8, 86);
            this.dataGridViewDataPages.Name = "dataGridViewDataPages";
            this.dataGridViewDataPages.RowHeadersVisible = false;
            this.dataGridViewDataPages.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDataPages.Size = new System.Drawing.Size(287, 327);
            this.dataGridViewDataPages.TabIndex = 15;
            // 
            // Name4
            // 
            this.Name4.HeaderText = "Марка";
            this.Name4.Name = "Name4";
            // 
            // Category4
            // 
            this.Category4.HeaderText = "Категория";
            this.Category4.Name = "Category4";
            // 
            // toolStripPages
            // 
            this.toolStripPages.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripPages.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripPages.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textBoxLFindeMark,
            this.buttonLFindeMark,
            this.tsbUpdateList,
            this.tsbPageGhost});
            this.toolStripPages.Location = new System.Drawing.Point(3, 3);
            this.toolStripPages.Name = "toolStripPages";
            this.toolStripPages.Size = new System.Drawing.Size(632, 25);
            this.toolStripPages.TabIndex = 14;
            this.toolStripPages.Text = "toolStripPages";
            // 
            // textBoxLFindeMark
            // 
            this.textBoxLFindeMark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLFindeMark.Name = "textBoxLFindeMark";
            this.textBoxLFindeMark.Size = new System.Drawing.Size(70, 25);
            this.textBoxLFindeMark.ToolTipText = "Найти марку";
            // 
            // buttonLFindeMark
            // 
            this.buttonLFindeMark.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonLFindeMark.Image = ((System.Drawing.Image)(resources.GetObject("buttonLFindeMark.Image")));
            this.buttonLFindeMark.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonLFindeMark.Name = "buttonLFindeMark";
            this.buttonLFindeMark.RightToLeftAutoMirrorImage = true;
            this.buttonLFindeMark.Size = new System.Drawing.Size(23, 22);
            this.buttonLFindeMark.Text = "toolStripButton1";
            this.buttonLFindeMark.ToolTipText = "Поиск марки";
            this.buttonLFindeMark.Click += new System.EventHandler(this.buttonLFindeMark_Click);
            // 
            // tsbUpdateList
            // 
            this.tsbUpdateList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUpdateList.Image = ((System.Drawing.Image)(resources.GetObject("tsbUpdateList.Image")));
            this.tsbUpdateList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUpdateList.Name = "tsbUpdateList";
            this.tsbUpdateList.Size = new System.Drawing.Size(23, 22);
            this.tsbUpdateList.Text = "Обновить";
            this.tsbUpdateList.Click += new System.EventHandler(this.toolStripButtonUpdate_Click);
            // 
            // tsbPageGhost
            // 
            this.tsbPageGhost.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPageGhost.Image = ((System.Drawing.Image)(resources.GetObject("tsbPageGhost.Image")));
            this.tsbPageGhost.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPageGhost.Name = "tsbPageGhost";
            this.tsbPageGhost.Size = new System.Drawing.Size(23, 22);
            this.tsbPageGhost.Text = "Прозрачность";
            this.tsbPageGhost.Click += new System.EventHandler(this.opasityFormToolStripMenuItem_Click);
            // 
            // labelSaveToDXF
            // 
            this.labelSaveToDXF.AutoSize = true;
            this.labelSaveToDXF.Location = new System.Drawing.Point(12, 475);
            this.labelSaveToDXF.Name = "labelSaveToDXF";
            this.labelSaveToDXF.Size = new System.Drawing.Size(162, 13);
            this.labelSaveToDXF.TabIndex = 13;
            this.labelSaveToDXF.Text = "Прогресс формирования DXF:";
            this.labelSaveToDXF.Visible = false;
            // 
            // pbSaveToDXF
            // 
            this.pbSaveToDXF.Location = new System.Drawing.Point(180, 475);
            this.pbSaveToDXF.Name = "pbSaveToDXF";
            this.pbSaveToDXF.Size = new System.Drawing.Size(450, 13);
            this.pbSaveToDXF.TabIndex = 12;
            this.pbSaveToDXF.Visible = false;
            // 
            // buttonSaveToDXF
            // 
            this.buttonSaveToDXF.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSaveToDXF.Location = new System.Drawing.Point(107, 436);
            this.buttonSaveToDXF.Name = "buttonSaveToDXF";
            this.buttonSaveToDXF.Size = new System.Drawing.Size(74, 23);
            this.buttonSaveToDXF.TabIndex = 11;
            this.buttonSaveToDXF.Text = "DXF";
            this.buttonSaveToDXF.UseVisualStyleBackColor = true;
            this.buttonSaveToDXF.Click += new System.EventHandler(this.buttonSaveToDXF_Click);
            // 
            // buttonPreview
            // 
            this.buttonPreview.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonPreview.Location = new System.Drawing.Point(27, 436);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(74, 23);
            this.buttonPreview.TabIndex = 10;
            this.buttonPreview.Text = "Просмотр";
            this.buttonPreview.UseVisualStyleBackColor = true;
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // buttonAddMarkToList
            // 
            this.buttonAddMarkToList.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonAddMarkToList.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddMarkToList.Image")));
            this.buttonAddMarkToList.Location = new System.Drawing.Point(301, 230);
            this.buttonAddMarkToList.Name = "buttonAddMarkToList";
            this.buttonAddMarkToList.Size = new System.Drawing.Size(36, 23);
            this.buttonAddMarkToList.TabIndex = 9;
            this.toolTipMain.SetToolTip(this.buttonAddMarkToList, "Поместить марку на лист");
            this.buttonAddMarkToList.UseVisualStyleBackColor = true;
            this.buttonAddMarkToList.Click += new System.EventHandler(this.buttonAddMarkToList_Click);
            this.buttonAddMarkToList.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.buttonAddMarkToList.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // buttonRemoveMarkFromList
            // 
            this.buttonRemoveMarkFromList.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonRemoveMarkFromList.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemoveMarkFromList.Image")));
            this.buttonRemoveMarkFromList.Location = new System.Drawing.Point(301, 259);
            this.buttonRemoveMarkFromList.Name = "buttonRemoveMarkFromList";
            this.buttonRemoveMarkFromList.Size = new System.Drawing.Size(36, 23);
            this.buttonRemoveMarkFromList.TabIndex = 8;
            this.toolTipMain.SetToolTip(this.buttonRemoveMarkFromList, "Удалить марку с листа");
            this.buttonRemoveMarkFromList.UseVisualStyleBackColor = true;
            this.buttonRemoveMarkFromList.Click += new System.EventHandler(this.buttonRemoveMarkFromList_Click);
            this.buttonRemoveMarkFromList.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.buttonRemoveMarkFromList.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // dataGridViewLAddMark
            // 
            this.dataGridViewLAddMark.AllowUserToAddRows = false;
            this.dataGridViewLAddMark.AllowUserToDeleteRows = false;
            this.dataGridViewLAddMark.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewLAddMark.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewLAddMark.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Name5,
            this.Category5});
            this.dataGridViewLAddMark.Location = new System.Drawing.Point(343, 86);
            this.dataGridViewLAddMark.Name = "dataGridViewLAddMark";
            this.dataGridViewLAddMark.RowHeadersVisible = false;
            this.dataGridViewLAddMark.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewLAddMark.Size = new System.Drawing.Size(287, 327);
            this.dataGridViewLAddMark.TabIndex = 1;
            this.dataGridViewLAddMark.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.dataGridViewLAddMark.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // Name5
            // 
            this.Name5.HeaderText = "Марка";
            this.Name5.Name = "Name5";
            // 
            // Category5
            // 
            this.Category5.HeaderText = "Категория";
            this.Category5.Name = "Category5";
            // 
            // tabPageDitale
            // 
            this.tabPageDitale.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageDitale.Controls.Add(this.splitContainerDet);
            this.tabPageDitale.Controls.Add(this.toolStripDet);
            this.tabPageDitale.Location = new System.Drawing.Point(4, 22);
            this.tabPageDitale.Name = "tabPageDitale";
            this.tabPageDitale.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDitale.Size = new System.Drawing.Size(638, 504);
            this.tabPageDitale.TabIndex = 0;
            this.tabPageDitale.Text = "Детали";
            this.tabPageDitale.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.tabPageDitale.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // splitContainerDet
            // 
            this.splitContainerDet.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerDet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerDet.Location = new System.Drawing.Point(3, 28);
            this.splitContainerDet.Name = "splitContainerDet";
            this.splitContainerDet.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerDet.Panel1
            // 
            this.splitContainerDet.Panel1.Controls.Add(this.dataGridViewDet);
            this.splitContainerDet.Panel1.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.splitContainerDet.Panel1.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // splitContainerDet.Panel2
            // 
            this.splitContainerDet.Panel2.Controls.Add(this.panelAddDet);
            this.splitContainerDet.Panel2.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.splitContainerDet.Panel2.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            this.splitContainerDet.Size = new System.Drawing.Size(632, 473);
            this.splitContainerDet.SplitterDistance = 237;
            this.splitContainerDet.TabIndex = 2;
            this.splitContainerDet.TabStop = false;
            this.splitContainerDet.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.splitContainerDet.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // dataGridViewDet
            // 
            this.dataGridViewDet.AllowUserToAddRows = false;
            this.dataGridViewDet.AllowUserToDeleteRows = false;
            this.dataGridViewDet.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name,
            this.typeSection,
            this.section,
            this.s,
            this.m,
            this.steel,
            this.note});
            this.dataGridViewDet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDet.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewDet.Name = "dataGridViewDet";
            this.dataGridViewDet.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridViewDet.RowHeadersVisible = false;
            this.dataGridViewDet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDet.Size = new System.Drawing.Size(632, 237);
            this.dataGridViewDet.TabIndex = 0;
            this.dataGridViewDet.TabStop = false;
            this.dataGridViewDet.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewDet_CellMouseDoubleClick);
            this.dataGridViewDet.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewDet_ColumnHeaderMouseClick);
            this.dataGridViewDet.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewDet_ColumnHeaderMouseDoubleClick);
            this.dataGridViewDet.CurrentCellChanged += new System.EventHandler(this.dataGridViewDet_CurrentCellChanged);
            // 
            // name
            // 
            this.name.FillWeight = 60F;
            this.name.HeaderText = "Назв.";
            this.name.Name = "name";
            this.name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // typeSection
            // 
            this.typeSection.FillWeight = 63.36717F;
            this.typeSection.HeaderText = "Профиль";
            this.typeSection.Name = "typeSection";
            // 
            // section
            // 
            this.section.FillWeight = 63.36717F;
            this.section.HeaderText = "Сечение";
            this.section.Name = "section";
            // 
            // s
            // 
            this.s.FillWeight = 90F;
            this.s.HeaderText = "Размеры, мм";
            this.s.Name = "s";
            // 
            // m
            // 
            this.m.FillWeight = 63.36717F;
            this.m.HeaderText = "Масса";
            this.m.Name = "m";
            // 
            // steel
            // 
            this.steel.FillWeight = 63.36717F;
            this.steel.HeaderText = "Сталь";
            this.steel.Name = "steel";
            // 
            // note
            // 
            this.note.FillWeight = 63.36717F;
            this.note.HeaderText = "Примечание";
            this.note.Name = "note";
            // 
            // panelAddDet
            // 
            this.panelAddDet.Controls.Add(this.groupBoxAddDet);
            this.panelAddDet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAddDet.Location = new System.Drawing.Point(0, 0);
            this.panelAddDet.Name = "panelAddDet";
            this.panelAddDet.Size = new System.Drawing.Size(632, 232);
            this.panelAddDet.TabIndex = 0;
            this.panelAddDet.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.panelAddDet.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // groupBoxAddDet
            // 
            this.groupBoxAddDet.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxAddDet.Controls.Add(this.bFilterDet);
            this.groupBoxAddDet.Controls.Add(this.cbProk);
            this.groupBoxAddDet.Controls.Add(this.cbNote);
            this.groupBoxAddDet.Controls.Add(this.cbSize);
            this.groupBoxAddDet.Controls.Add(this.cbSech);
            this.groupBoxAddDet.Controls.Add(this.cbProkType);
            this.groupBoxAddDet.Controls.Add(this.cbSteal);
            this.groupBoxAddDet.Controls.Add(this.cbNameDet);
            this.groupBoxAddDet.Controls.Add(this.labelLH);
            this.groupBoxAddDet.Controls.Add(this.buttonDetAdd);
            this.groupBoxAddDet.Controls.Add(this.groupBoxDetType);
            this.groupBoxAddDet.Controls.Add(this.comboBoxDetTip);
            this.groupBoxAddDet.Controls.Add(this.label7);
            this.groupBoxAddDet.Controls.Add(this.textBoxDetH);
            this.groupBoxAddDet.Controls.Add(this.labelX);
            this.groupBoxAddDet.Controls.Add(this.textBoxDetL);
            this.groupBoxAddDet.Controls.Add(this.comboBoxDetSech);
            this.groupBoxAddDet.Controls.Add(this.label4);
            this.groupBoxAddDet.Controls.Add(this.comboBoxDetProfType);
            this.groupBoxAddDet.Controls.Add(this.label3);
            this.groupBoxAddDet.Controls.Add(this.comboBoxTypeSteel);
            this.groupBoxAddDet.Controls.Add(this.label2);
            this.groupBoxAddDet.Controls.Add(this.label1);
            this.groupBoxAddDet.Controls.Add(this.textBoxDetName);
            this.groupBoxAddDet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAddDet.Location = new System.Drawing.Point(0, 0);
            this.groupBoxAddDet.Name = "groupBoxAddDet";
            this.groupBoxAddDet.Size = new System.Drawing.Size(632, 232);
            this.groupBoxAddDet.TabIndex = 0;
            this.groupBoxAddDet.TabStop = false;
            this.groupBoxAddDet.Text = "Добавление детали";
            // 
            // bFilterDet
            // 
            this.bFilterDet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bFilterDet.Location = new System.Drawing.Point(208, 183);
            this.bFilterDet.Name = "bFilterDet";
            this.bFilterDet.Size = new System.Drawing.Size(84, 23);
            this.bFilterDet.TabIndex = 3;
            this.bFilterDet.TabStop = false;
            this.bFilterDet.Text = "Применить";
            this.bFilterDet.UseVisualStyleBackColor = true;
            this.bFilterDet.Visible = false;
            this.bFilterDet.Click += new System.EventHandler(this.bFilterDet_Click);
            // 
            // cbProk
            // 
            this.cbProk.AutoSize = true;
            this.cbProk.Location = new System.Drawing.Point(602, 27);
            this.cbProk.Name = "cbProk";
            this.cbProk.Size = new System.Drawing.Size(15, 14);
            this.cbProk.TabIndex = 20;
            this.cbProk.TabStop = false;
            this.cbProk.UseVisualStyleBackColor = true;
            this.cbProk.Visible = false;
            // 
            // cbNote
            // 
            this.cbNote.AutoSize = true;
            this.cbNote.Location = new System.Drawing.Point(277, 158);
            this.cbNote.Name = "cbNote";
            this.cbNote.Size = new System.Drawing.Size(15, 14);
            this.cbNote.TabIndex = 19;
            this.cbNote.TabStop = false;
            this.cbNote.UseVisualStyleBackColor = true;
            this.cbNote.Visible = false;
            // 
            // cbSize
            // 
            this.cbSize.AutoSize = true;
            this.cbSize.Location = new System.Drawing.Point(294, 127);
            this.cbSize.Name = "cbSize";
            this.cbSize.Size = new System.Drawing.Size(15, 14);
            this.cbSize.TabIndex = 18;
            this.cbSize.TabStop = false;
            this.cbSize.UseVisualStyleBackColor = true;
            this.cbSize.Visible = false;
            // 
            // cbSech
            // 
            this.cbSech.AutoSize = true;
            this.cbSech.Location = new System.Drawing.Point(363, 95);
            this.cbSech.Name = "cbSech";
            this.cbSech.Size = new System.Drawing.Size(15, 14);
            this.cbSech.TabIndex = 17;
            this.cbSech.UseVisualStyleBackColor = true;
            this.cbSech.Visible = false;
            // 
            // cbProkType
            // 
            this.cbProkType.AutoSize = true;
            this.cbProkType.Location = new System.Drawing.Point(363, 63);
            this.cbProkType.Name = "cbProkType";
            this.cbProkType.Size = new System.Drawing.Size(15, 14);
            this.cbProkType.TabIndex = 16;
            this.cbProkType.TabStop = false;
            this.cbProkType.UseVisualStyleBackColor = true;
            this.cbProkType.Visible = false;
            // 
            // cbSteal
            // 
            this.cbSteal.AutoSize = true;
            this.cbSteal.Location = new System.Drawing.Point(363, 31);
            this.cbSteal.Name = "cbSteal";
            this.cbSteal.Size = new System.Drawing.Size(15, 14);
            this.cbSteal.TabIndex = 15;
            this.cbSteal.TabStop = false;
            this.cbSteal.UseVisualStyleBackColor = true;
            this.cbSteal.Visible = false;
            // 
            // cbNameDet
            // 
            this.cbNameDet.AutoSize = true;
            this.cbNameDet.Location = new System.Drawing.Point(151, 30);
            this.cbNameDet.Name = "cbNameDet";
            this.cbNameDet.Size = new System.Drawing.Size(15, 14);
            this.cbNameDet.TabIndex = 14;
            this.cbNameDet.TabStop = false;
            this.cbNameDet.UseVisualStyleBackColor = true;
            this.cbNameDet.Visible = false;
            // 
            // labelLH
            // 
            this.labelLH.AutoSize = true;
            this.labelLH.Location = new System.Drawing.Point(29, 127);
            this.labelLH.Name = "labelLH";
            this.labelLH.Size = new System.Drawing.Size(76, 13);
            this.labelLH.TabIndex = 13;
            this.labelLH.Text = "Размеры, мм";
            // 
            // buttonDetAdd
            // 
            this.buttonDetAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDetAdd.Location = new System.Drawing.Point(463, 174);
            this.buttonDetAdd.Name = "buttonDetAdd";
            this.buttonDetAdd.Size = new System.Drawing.Size(71, 23);
            this.buttonDetAdd.TabIndex = 3;
            this.buttonDetAdd.TabStop = false;
            this.buttonDetAdd.Text = "Добавить";
            this.buttonDetAdd.UseVisualStyleBackColor = true;
            this.buttonDetAdd.Click += new System.EventHandler(this.buttonDetAdd_Click);
            this.buttonDetAdd.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.buttonDetAdd.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // groupBoxDetType
            // 
            this.groupBoxDetType.Controls.Add(this.radioButtonDetZ);
            this.groupBoxDetType.Controls.Add(this.radioButtonDetT);
            this.groupBoxDetType.Controls.Add(this.radioButtonDetShwel);
            this.groupBoxDetType.Controls.Add(this.radioButtonDetPalne);
            this.groupBoxDetType.Controls.Add(this.radioButtonDetCircTube);
            this.groupBoxDetType.Controls.Add(this.radioButtonDetEngle);
            this.groupBoxDetType.Controls.Add(this.radioButtonDetPrut);
            this.groupBoxDetType.Controls.Add(this.radioButtonDetRectTube);
            this.groupBoxDetType.Controls.Add(this.radioButtonDet2T);
            this.groupBoxDetType.Location = new System.Drawing.Point(402, 17);
            this.groupBoxDetType.Name = "groupBoxDetType";
            this.groupBoxDetType.Size = new System.Drawing.Size(194, 151);
            this.groupBoxDetType.TabIndex = 10;
            this.groupBoxDetType.TabStop = false;
            this.groupBoxDetType.Text = "Прокат";
            // 
            // radioButtonDetZ
            // 
            this.radioButtonDetZ.AutoSize = true;
            this.radioButtonDetZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.radioButtonDetZ.Location = new System.Drawing.Point(155, 114);
            this.radioButtonDetZ.Name = "radioButtonDetZ";
            this.radioButtonDetZ.Size = new System.Drawing.Size(41, 28);
            this.radioButtonDetZ.TabIndex = 11;
            this.radioButtonDetZ.Text = "Z";
            this.toolTipMain.SetToolTip(this.radioButtonDetZ, "Тонкостенные Z-профили");
            this.radioButtonDetZ.UseVisualStyleBackColor = true;
            this.radioButtonDetZ.CheckedChanged += new System.EventHandler(this.radioButtonDetPalne_CheckedChanged);
            // 
            // radioButtonDetT
            // 
            this.radioButtonDetT.AutoSize = true;
            this.radioButtonDetT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonDetT.Location = new System.Drawing.Point(155, 69);
            this.radioButtonDetT.Name = "radioButtonDetT";
            this.radioButtonDetT.Size = new System.Drawing.Size(41, 28);
            this.radioButtonDetT.TabIndex = 10;
            this.radioButtonDetT.Text = "T";
            this.toolTipMain.SetToolTip(this.radioButtonDetT, "Тавр");
            this.radioButtonDetT.UseVisualStyleBackColor = true;
            this.radioButtonDetT.CheckedChanged += new System.EventHandler(this.radioButtonDetPalne_CheckedChanged);
            this.radioButtonDetT.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.radioButtonDetT.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // radioButtonDetShwel
            // 
            this.radioButtonDetShwel.AutoSize = true;
            this.radioButtonDetShwel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonDetShwel.Location = new System.Drawing.Point(155, 19);
            this.radioButtonDetShwel.Name = "radioButtonDetShwel";
            this.radioButtonDetShwel.Size = new System.Drawing.Size(34, 28);
            this.radioButtonDetShwel.TabIndex = 9;
            this.radioButtonDetShwel.Text = "[";
            this.toolTipMain.SetToolTip(this.radioButtonDetShwel, "Швеллер");
            this.radioButtonDetShwel.UseVisualStyleBackColor = true;
            this.radioButtonDetShwel.CheckedChanged += new System.EventHandler(this.radioButtonDetPalne_CheckedChanged);
            this.radioButtonDetShwel.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.radioButtonDetShwel.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // radioButtonDetPalne
            // 
            this.radioButtonDetPalne.AutoSize = true;
            this.radioButtonDetPalne.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonDetPalne.Location = new System.Drawing.Point(83, 114);
            this.radioButtonDetPalne.Name = "radioButtonDetPalne";
            this.radioButtonDetPalne.Size = new System.Drawing.Size(50, 28);
            this.radioButtonDetPalne.TabIndex = 8;
            this.radioButtonDetPalne.Text = "__";
            this.toolTipMain.SetToolTip(this.radioButtonDetPalne, "Лист");
            this.radioButtonDetPalne.UseVisualStyleBackColor = true;
            this.radioButtonDetPalne.CheckedChanged += new System.EventHandler(this.radioButtonDetPalne_CheckedChanged);
            this.radioButtonDetPalne.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.radioButtonDetPalne.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // radioButtonDetCircTube
            // 
            this.radioButtonDetCircTube.AutoSize = true;
            this.radioButtonDetCircTube.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonDetCircTube.Location = new System.Drawing.Point(83, 69);
            this.radioButtonDetCircTube.Name = "radioButtonDetCircTube";
            this.radioButtonDetCircTube.Size = new System.Drawing.Size(44, 28);
            this.radioButtonDetCircTube.TabIndex = 7;
            this.radioButtonDetCircTube.Text = "O";
            this.toolTipMain.SetToolTip(this.radioButtonDetCircTube, "Круглая труба");
            this.radioButtonDetCircTube.UseVisualStyleBackColor = true;
            this.radioButtonDetCircTube.CheckedChanged += new System.EventHandler(this.radioButtonDetPalne_CheckedChanged);
            this.radioButtonDetCircTube.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.radioButtonDetCircTube.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // radioButtonDetEngle
            // 
            this.radioButtonDetEngle.AutoSize = true;
            this.radioButtonDetEngle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonDetEngle.Location = new System.Drawing.Point(83, 19);
            this.radioButtonDetEngle.Name = "radioButtonDetEngle";
            this.radioButtonDetEngle.Size = new System.Drawing.Size(39, 28);
            this.radioButtonDetEngle.TabIndex = 4;
            this.radioButtonDetEngle.Text = "L";
            this.toolTipMain.SetToolTip(this.radioButtonDetEngle, "Угол");
            this.radioButtonDetEngle.UseVisualStyleBackColor = true;
            this.radioButtonDetEngle.CheckedChanged += new System.EventHandler(this.radioButtonDetPalne_CheckedChanged);
            this.radioButtonDetEngle.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.radioButtonDetEngle.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // radioButtonDetPrut
            // 
            this.radioButtonDetPrut.AutoSize = true;
            this.radioButtonDetPrut.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonDetPrut.Location = new System.Drawing.Point(6, 114);
            this.radioButtonDetPrut.Name = "radioButtonDetPrut";
            this.radioButtonDetPrut.Size = new System.Drawing.Size(34, 28);
            this.radioButtonDetPrut.TabIndex = 3;
            this.radioButtonDetPrut.Text = ".";
            this.toolTipMain.SetToolTip(this.radioButtonDetPrut, "Пруток");
            this.radioButtonDetPrut.UseVisualStyleBackColor = true;
            this.radioButtonDetPrut.CheckedChanged += new System.EventHandler(this.radioButtonDetPalne_CheckedChanged);
            this.radioButtonDetPrut.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.radioButtonDetPrut.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // radioButtonDetRectTube
            // 
            this.radioButtonDetRectTube.AutoSize = true;
            this.radioButtonDetRectTube.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonDetRectTube.Location = new System.Drawing.Point(6, 69);
            this.radioButtonDetRectTube.Name = "radioButtonDetRectTube";
            this.radioButtonDetRectTube.Size = new System.Drawing.Size(40, 28);
            this.radioButtonDetRectTube.TabIndex = 6;
            this.radioButtonDetRectTube.Text = "[]";
            this.toolTipMain.SetToolTip(this.radioButtonDetRectTube, "Квадратная труба");
            this.radioButtonDetRectTube.UseVisualStyleBackColor = true;
            this.radioButtonDetRectTube.CheckedChanged += new System.EventHandler(this.radioButtonDetPalne_CheckedChanged);
            this.radioButtonDetRectTube.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.radioButtonDetRectTube.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // radioButtonDet2T
            // 
            this.radioButtonDet2T.AutoSize = true;
            this.radioButtonDet2T.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonDet2T.Location = new System.Drawing.Point(6, 19);
            this.radioButtonDet2T.Name = "radioButtonDet2T";
            this.radioButtonDet2T.Size = new System.Drawing.Size(40, 28);
            this.radioButtonDet2T.TabIndex = 1;
            this.radioButtonDet2T.Tag = "";
            this.radioButtonDet2T.Text = "][";
            this.toolTipMain.SetToolTip(this.radioButtonDet2T, "Двутавр");
            this.radioButtonDet2T.UseVisualStyleBackColor = true;
            this.radioButtonDet2T.CheckedChanged += new System.EventHandler(this.radioButtonDetPalne_CheckedChanged);
            this.radioButtonDet2T.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.radioButtonDet2T.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // comboBoxDetTip
            // 
            this.comboBoxDetTip.FormattingEnabled = true;
            this.comboBoxDetTip.Items.AddRange(new object[] {
            " ",
            "б.ч.",
            "вальц.",
            "вырез",
            "вырез по R",
            "гнуть",
            "кос.рез.",
            "ов.отв.",
            "скос.",
            "сн.ф.",
            "стр.1т",
            "ф.л.",
            "фр.1т",
            "фр.2т"});
            this.comboBoxDetTip.Location = new System.Drawing.Point(122, 155);
            this.comboBoxDetTip.Name = "comboBoxDetTip";
            this.comboBoxDetTip.Size = new System.Drawing.Size(149, 21);
            this.comboBoxDetTip.TabIndex = 7;
            this.comboBoxDetTip.TabStop = false;
            this.comboBoxDetTip.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.comboBoxDetTip.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(29, 158);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Примеч";
            this.label7.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.label7.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // textBoxDetH
            // 
            this.textBoxDetH.Location = new System.Drawing.Point(218, 124);
            this.textBoxDetH.Name = "textBoxDetH";
            this.textBoxDetH.Size = new System.Drawing.Size(70, 20);
            this.textBoxDetH.TabIndex = 2;
            this.textBoxDetH.Visible = false;
            this.textBoxDetH.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.textBoxDetH.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // labelX
            // 
            this.labelX.AutoSize = true;
            this.labelX.Location = new System.Drawing.Point(198, 127);
            this.labelX.Name = "labelX";
            this.labelX.Size = new System.Drawing.Size(14, 13);
            this.labelX.TabIndex = 10;
            this.labelX.Text = "Х";
            this.labelX.Visible = false;
            this.labelX.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.labelX.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // textBoxDetL
            // 
            this.textBoxDetL.Location = new System.Drawing.Point(122, 124);
            this.textBoxDetL.Name = "textBoxDetL";
            this.textBoxDetL.Size = new System.Drawing.Size(70, 20);
            this.textBoxDetL.TabIndex = 1;
            this.textBoxDetL.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.textBoxDetL.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // comboBoxDetSech
            // 
            this.comboBoxDetSech.FormattingEnabled = true;
            this.comboBoxDetSech.Location = new System.Drawing.Point(122, 92);
            this.comboBoxDetSech.Name = "comboBoxDetSech";
            this.comboBoxDetSech.Size = new System.Drawing.Size(235, 21);
            this.comboBoxDetSech.TabIndex = 4;
            this.comboBoxDetSech.TabStop = false;
            this.comboBoxDetSech.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.comboBoxDetSech.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Сечение";
            this.label4.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.label4.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // comboBoxDetProfType
            // 
            this.comboBoxDetProfType.FormattingEnabled = true;
            this.comboBoxDetProfType.Location = new System.Drawing.Point(122, 60);
            this.comboBoxDetProfType.Name = "comboBoxDetProfType";
            this.comboBoxDetProfType.Size = new System.Drawing.Size(235, 21);
            this.comboBoxDetProfType.TabIndex = 3;
            this.comboBoxDetProfType.TabStop = false;
            this.comboBoxDetProfType.SelectedIndexChanged += new System.EventHandler(this.comboBoxDetProfType_SelectedIndexChanged);
            this.comboBoxDetProfType.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.comboBoxDetProfType.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 26);
            this.label3.TabIndex = 4;
            this.label3.Text = "Библиотека\r\nпроката";
            this.label3.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.label3.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // comboBoxTypeSteel
            // 
            this.comboBoxTypeSteel.FormattingEnabled = true;
            this.comboBoxTypeSteel.Items.AddRange(new object[] {
            "C235",
            "C245",
            "C255",
            "C275",
            "C280",
            "C285",
            "C345-1",
            "C345-2",
            "C345-3",
            "C345-4",
            "С345К",
            "C350",
            "C355",
            "С355К",
            "С355П",
            "C390",
            "С390-1",
            "С440",
            "С550",
            "С590"});
            this.comboBoxTypeSteel.Location = new System.Drawing.Point(236, 27);
            this.comboBoxTypeSteel.Name = "comboBoxTypeSteel";
            this.comboBoxTypeSteel.Size = new System.Drawing.Size(121, 21);
            this.comboBoxTypeSteel.TabIndex = 2;
            this.comboBoxTypeSteel.TabStop = false;
            this.comboBoxTypeSteel.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.comboBoxTypeSteel.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(193, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Сталь";
            this.label2.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.label2.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Имя";
            this.label1.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.label1.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // textBoxDetName
            // 
            this.textBoxDetName.Location = new System.Drawing.Point(64, 27);
            this.textBoxDetName.Name = "textBoxDetName";
            this.textBoxDetName.Size = new System.Drawing.Size(81, 20);
            this.textBoxDetName.TabIndex = 0;
            this.textBoxDetName.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.textBoxDetName.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // toolStripDet
            // 
            this.toolStripDet.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripDet.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripDet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TextBoxFindeDet,
            this.toolStripButtonDetFind,
            this.ButtonAddDet,
            this.tsbCopyDet,
            this.toolStripButtonEditDet,
            this.ButtonDeleteDet,
            this.tsbDetFilter,
            this.toolStripButtonUpdate,
            this.tsbClearDetList,
            this.toolStripButtonGhost});
            this.toolStripDet.Location = new System.Drawing.Point(3, 3);
            this.toolStripDet.Name = "toolStripDet";
            this.toolStripDet.Size = new System.Drawing.Size(632, 25);
            this.toolStripDet.TabIndex = 1;
            this.toolStripDet.Text = "toolStrip1";
            this.toolStripDet.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.toolStripDet.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // TextBoxFindeDet
            // 
            this.TextBoxFindeDet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBoxFindeDet.Name = "TextBoxFindeDet";
            this.TextBoxFindeDet.Size = new System.Drawing.Size(70, 25);
            this.TextBoxFindeDet.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.TextBoxFindeDet.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // toolStripButtonDetFind
            // 
            this.toolStripButtonDetFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDetFind.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDetFind.Image")));
            this.toolStripButtonDetFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDetFind.Name = "toolStripButtonDetFind";
            this.toolStripButtonDetFind.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDetFind.Text = "toolStripButtonDetFind";
            this.toolStripButtonDetFind.ToolTipText = "Поиск детали";
            this.toolStripButtonDetFind.Click += new System.EventHandler(this.toolStripButtonDetFind_Click);
            this.toolStripButtonDetFind.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.toolStripButtonDetFind.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // ButtonAddDet
            // 
            this.ButtonAddDet.CheckOnClick = true;
            this.ButtonAddDet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonAddDet.Image = ((System.Drawing.Image)(resources.GetObject("ButtonAddDet.Image")));
            this.ButtonAddDet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonAddDet.Name = "ButtonAddDet";
            this.ButtonAddDet.Size = new System.Drawing.Size(23, 22);
            this.ButtonAddDet.Text = "toolStripButtonAddDet";
            this.ButtonAddDet.ToolTipText = "Добавить деталь";
            this.ButtonAddDet.Click += new System.EventHandler(this.ButtonAddDet_Click);
            this.ButtonAddDet.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.ButtonAddDet.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // tsbCopyDet
            // 
            this.tsbCopyDet.CheckOnClick = true;
            this.tsbCopyDet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCopyDet.Image = ((System.Drawing.Image)(resources.GetObject("tsbCopyDet.Image")));
            this.tsbCopyDet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCopyDet.Name = "tsbCopyDet";
            this.tsbCopyDet.Size = new System.Drawing.Size(23, 22);
            this.tsbCopyDet.Text = "Копирование детали";
            this.tsbCopyDet.ToolTipText = "Копировать деталь";
            this.tsbCopyDet.Click += new System.EventHandler(this.tsbCopyDet_Click);
            // 
            // toolStripButtonEditDet
            // 
            this.toolStripButtonEditDet.CheckOnClick = true;
            this.toolStripButtonEditDet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonEditDet.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEditDet.Image")));
            this.toolStripButtonEditDet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEditDet.Name = "toolStripButtonEditDet";
            this.toolStripButtonEditDet.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonEditDet.Text = "toolStripButton2";
            this.toolStripButtonEditDet.ToolTipText = "Редактировать деталь";
            this.toolStripButtonEditDet.Click += new System.EventHandler(this.toolStripButtonEditDet_Click);
            this.toolStripButtonEditDet.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.toolStripButtonEditDet.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // ButtonDeleteDet
            // 
            this.ButtonDeleteDet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonDeleteDet.Image = ((System.Drawing.Image)(resources.GetObject("ButtonDeleteDet.Image")));
            this.ButtonDeleteDet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonDeleteDet.Name = "ButtonDeleteDet";
            this.ButtonDeleteDet.Size = new System.Drawing.Size(23, 22);
            this.ButtonDeleteDet.Text = "toolStripButtonRemoveDet";
            this.ButtonDeleteDet.ToolTipText = "Удалить деталь";
            this.ButtonDeleteDet.Click += new System.EventHandler(this.ButtonDeleteDet_Click);
            this.ButtonDeleteDet.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.ButtonDeleteDet.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // tsbDetFilter
            // 
            this.tsbDetFilter.CheckOnClick = true;
            this.tsbDetFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDetFilter.Image = ((System.Drawing.Image)(resources.GetObject("tsbDetFilter.Image")));
            this.tsbDetFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDetFilter.Name = "tsbDetFilter";
            this.tsbDetFilter.Size = new System.Drawing.Size(23, 22);
            this.tsbDetFilter.Text = "tsbDetFilter";
            this.tsbDetFilter.ToolTipText = "Фильтровать детали";
            this.tsbDetFilter.Click += new System.EventHandler(this.tsbDetFilter_Click);
            // 
            // toolStripButtonUpdate
            // 
            this.toolStripButtonUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonUpdate.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonUpdate.Image")));
            this.toolStripButtonUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUpdate.Name = "toolStripButtonUpdate";
            this.toolStripButtonUpdate.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonUpdate.Text = "Обновить";
            this.toolStripButtonUpdate.Click += new System.EventHandler(this.toolStripButtonUpdate_Click);
            // 
            // tsbClearDetList
            // 
            this.tsbClearDetList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClearDetList.Image = ((System.Drawing.Image)(resources.GetObject("tsbClearDetList.Image")));
            this.tsbClearDetList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClearDetList.Name = "tsbClearDetList";
            this.tsbClearDetList.Size = new System.Drawing.Size(23, 22);
            this.tsbClearDetList.Text = "toolStripButton1";
            this.tsbClearDetList.ToolTipText = "Подчистка списка деталей";
            this.tsbClearDetList.Click += new System.EventHandler(this.tsbClearDetList_Click);
            // 
            // toolStripButtonGhost
            // 
            this.toolStripButtonGhost.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonGhost.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonGhost.Image")));
            this.toolStripButtonGhost.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonGhost.Name = "toolStripButtonGhost";
            this.toolStripButtonGhost.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonGhost.Text = "Прозрачность";
            this.toolStripButtonGhost.Click += new System.EventHandler(this.opasityFormToolStripMenuItem_Click);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageDitale);
            this.tabControlMain.Controls.Add(this.tabPageMarks);
            this.tabControlMain.Controls.Add(this.tabPageMetis);
            this.tabControlMain.Controls.Add(this.tabPageLayout);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControlMain.Location = new System.Drawing.Point(0, 24);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(646, 530);
            this.tabControlMain.TabIndex = 2;
            this.tabControlMain.TabStop = false;
            this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.tabControlMain_SelectedIndexChanged);
            this.tabControlMain.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.tabControlMain.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // tabPageMarks
            // 
            this.tabPageMarks.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageMarks.Controls.Add(this.splitContainerMarks);
            this.tabPageMarks.Controls.Add(this.toolStripMarks);
            this.tabPageMarks.Location = new System.Drawing.Point(4, 22);
            this.tabPageMarks.Name = "tabPageMarks";
            this.tabPageMarks.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMarks.Size = new System.Drawing.Size(638, 504);
            this.tabPageMarks.TabIndex = 1;
            this.tabPageMarks.Text = "Марки";
            this.tabPageMarks.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.tabPageMarks.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // splitContainerMarks
            // 
            this.splitContainerMarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMarks.Location = new System.Drawing.Point(3, 3);
            this.splitContainerMarks.Name = "splitContainerMarks";
            this.splitContainerMarks.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMarks.Panel1
            // 
            this.splitContainerMarks.Panel1.Controls.Add(this.dataGridViewMarks);
            // 
            // splitContainerMarks.Panel2
            // 
            this.splitContainerMarks.Panel2.Controls.Add(this.groupBoxAddMark);
            this.splitContainerMarks.Size = new System.Drawing.Size(632, 498);
            this.splitContainerMarks.SplitterDistance = 114;
            this.splitContainerMarks.TabIndex = 5;
            this.splitContainerMarks.TabStop = false;
            // 
            // dataGridViewMarks
            // 
            this.dataGridViewMarks.AllowUserToAddRows = false;
            this.dataGridViewMarks.AllowUserToDeleteRows = false;
            this.dataGridViewMarks.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewMarks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMarks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name3,
            this.Category3,
            this.m1sht3,
            this.cnt3,
            this.m3,
            this.REI3,
            this.S3});
            this.dataGridViewMarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMarks.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewMarks.Name = "dataGridViewMarks";
            this.dataGridViewMarks.RowHeadersVisible = false;
            this.dataGridViewMarks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMarks.Size = new System.Drawing.Size(632, 114);
            this.dataGridViewMarks.TabIndex = 0;
            this.dataGridViewMarks.TabStop = false;
            this.dataGridViewMarks.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewMarks_CellMouseDoubleClick);
            this.dataGridViewMarks.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewMarks_ColumnHeaderMouseDoubleClick);
            this.dataGridViewMarks.CurrentCellChanged += new System.EventHandler(this.dataGridViewMarks_CurrentCellChanged);
            this.dataGridViewMarks.DoubleClick += new System.EventHandler(this.dataGridViewMarks_DoubleClick);
            this.dataGridViewMarks.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.dataGridViewMarks.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // name3
            // 
            this.name3.HeaderText = "Название";
            this.name3.Name = "name3";
            // 
            // Category3
            // 
            this.Category3.HeaderText = "Категория";
            this.Category3.Name = "Category3";
            // 
            // m1sht3
            // 
            this.m1sht3.FillWeight = 130F;
            this.m1sht3.HeaderText = "Масса 1 шт";
            this.m1sht3.Name = "m1sht3";
            // 
            // cnt3
            // 
            this.cnt3.HeaderText = "Кол-во";
            this.cnt3.Name = "cnt3";
            // 
            // m3
            // 
            this.m3.FillWeight = 120F;
            this.m3.HeaderText = "Масса, кг";
            this.m3.Name = "m3";
            // 
            // REI3
            // 
            this.REI3.HeaderText = "REI";
            this.REI3.Name = "REI3";
            // 
            // S3
            // 
            this.S3.FillWeight = 120F;
            this.S3.HeaderText = "Sокр1, м2";
            this.S3.Name = "S3";
            // 
            // groupBoxAddMark
            // 
            this.groupBoxAddMark.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxAddMark.Controls.Add(this.groupBoxDetInMark);
            this.groupBoxAddMark.Controls.Add(this.checkBoxMarkDirect);
            this.groupBoxAddMark.Controls.Add(this.comboBoxFDefMark);
            this.groupBoxAddMark.Controls.Add(this.comboBoxTypeMark);
            this.groupBoxAddMark.Controls.Add(this.label8);
            this.groupBoxAddMark.Controls.Add(this.textBoxCntMark);
            this.groupBoxAddMark.Controls.Add(this.label6);
            this.groupBoxAddMark.Controls.Add(this.label5);
            this.groupBoxAddMark.Controls.Add(this.textBoxMarkName);
            this.groupBoxAddMark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAddMark.Location = new System.Drawing.Point(0, 0);
            this.groupBoxAddMark.Name = "groupBoxAddMark";
            this.groupBoxAddMark.Size = new System.Drawing.Size(632, 380);
            this.groupBoxAddMark.TabIndex = 0;
            this.groupBoxAddMark.TabStop = false;
            this.groupBoxAddMark.Text = "Добавление марки";
            // 
            // groupBoxDetInMark
            // 
            this.groupBoxDetInMark.Controls.Add(this.buttonAddMark);
            this.groupBoxDetInMark.Controls.Add(this.buttonRemoveDetInMark);
            this.groupBoxDetInMark.Controls.Add(this.buttonAddMarkInList);
            this.groupBoxDetInMark.Controls.Add(this.label10);
            this.groupBoxDetInMark.Controls.Add(this.dataGridViewDetList);
            this.groupBoxDetInMark.Controls.Add(this.dataGridViewDetMark);
            this.groupBoxDetInMark.Controls.Add(this.buttonFDetMark);
            this.groupBoxDetInMark.Controls.Add(this.textBoxFDetMark);
            this.groupBoxDetInMark.Controls.Add(this.label9);
            this.groupBoxDetInMark.Location = new System.Drawing.Point(9, 74);
            this.groupBoxDetInMark.Name = "groupBoxDetInMark";
            this.groupBoxDetInMark.Size = new System.Drawing.Size(617, 299);
            this.groupBoxDetInMark.TabIndex = 8;
            this.groupBoxDetInMark.TabStop = false;
            this.groupBoxDetInMark.Text = "Детали";
            // 
            // buttonAddMark
            // 
            this.buttonAddMark.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonAddMark.Location = new System.Drawing.Point(179, 246);
            this.buttonAddMark.Name = "buttonAddMark";
            this.buttonAddMark.Size = new System.Drawing.Size(79, 23);
            this.buttonAddMark.TabIndex = 6;
            this.buttonAddMark.TabStop = false;
            this.buttonAddMark.Text = "Добавить";
            this.buttonAddMark.UseVisualStyleBackColor = true;
            this.buttonAddMark.Click += new System.EventHandler(this.buttonAddMark_Click);
            this.buttonAddMark.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.buttonAddMark.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // buttonRemoveDetInMark
            // 
            this.buttonRemoveDetInMark.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonRemoveDetInMark.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemoveDetInMark.Image")));
            this.buttonRemoveDetInMark.Location = new System.Drawing.Point(433, 176);
            this.buttonRemoveDetInMark.Name = "buttonRemoveDetInMark";
            this.buttonRemoveDetInMark.Size = new System.Drawing.Size(36, 23);
            this.buttonRemoveDetInMark.TabIndex = 7;
            this.buttonRemoveDetInMark.TabStop = false;
            this.buttonRemoveDetInMark.UseVisualStyleBackColor = true;
            this.buttonRemoveDetInMark.Click += new System.EventHandler(this.buttonRemoveDetInMark_Click);
            this.buttonRemoveDetInMark.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.buttonRemoveDetInMark.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // buttonAddMarkInList
            // 
            this.buttonAddMarkInList.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonAddMarkInList.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddMarkInList.Image")));
            this.buttonAddMarkInList.Location = new System.Drawing.Point(433, 126);
            this.buttonAddMarkInList.Name = "buttonAddMarkInList";
            this.buttonAddMarkInList.Size = new System.Drawing.Size(36, 23);
            this.buttonAddMarkInList.TabIndex = 6;
            this.buttonAddMarkInList.TabStop = false;
            this.buttonAddMarkInList.UseVisualStyleBackColor = true;
            this.buttonAddMarkInList.Click += new System.EventHandler(this.buttonAddMarkInList_Click);
            this.buttonAddMarkInList.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.buttonAddMarkInList.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(500, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(97, 26);
            this.label10.TabIndex = 5;
            this.label10.Text = "Лист деталей для\r\nданной марки";
            this.label10.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.label10.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // dataGridViewDetList
            // 
            this.dataGridViewDetList.AllowUserToAddRows = false;
            this.dataGridViewDetList.AllowUserToDeleteRows = false;
            this.dataGridViewDetList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewDetList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDetList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name2,
            this.T,
            this.N,
            this.Mont});
            this.dataGridViewDetList.Location = new System.Drawing.Point(473, 44);
            this.dataGridViewDetList.MultiSelect = false;
            this.dataGridViewDetList.Name = "dataGridViewDetList";
            this.dataGridViewDetList.RowHeadersVisible = false;
            this.dataGridViewDetList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDetList.Size = new System.Drawing.Size(138, 225);
            this.dataGridViewDetList.StandardTab = true;
            this.dataGridViewDetList.TabIndex = 1;
            this.dataGridViewDetList.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewDetList_CellBeginEdit);
            this.dataGridViewDetList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewDetList_DataError_1);
            this.dataGridViewDetList.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewDetList_RowValidating);
            this.dataGridViewDetList.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.dataGridViewDetList.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // name2
            // 
            this.name2.FillWeight = 150.0238F;
            this.name2.HeaderText = "Дет.";
            this.name2.Name = "name2";
            // 
            // T
            // 
            this.T.FillWeight = 80F;
            this.T.HeaderText = "т";
            this.T.Name = "T";
            // 
            // N
            // 
            this.N.FillWeight = 80F;
            this.N.HeaderText = "н";
            this.N.Name = "N";
            // 
            // Mont
            // 
            this.Mont.FillWeight = 150.0238F;
            this.Mont.HeaderText = "Монт.";
            this.Mont.Name = "Mont";
            // 
            // dataGridViewDetMark
            // 
            this.dataGridViewDetMark.AllowUserToAddRows = false;
            this.dataGridViewDetMark.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dataGridViewDetMark.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewDetMark.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewDetMark.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDetMark.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name1,
            this.typeSection1,
            this.section1,
            this.s1,
            this.m1,
            this.steel1,
            this.note1});
            this.dataGridViewDetMark.Location = new System.Drawing.Point(7, 68);
            this.dataGridViewDetMark.Name = "dataGridViewDetMark";
            this.dataGridViewDetMark.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dataGridViewDetMark.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewDetMark.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDetMark.Size = new System.Drawing.Size(423, 172);
            this.dataGridViewDetMark.StandardTab = true;
            this.dataGridViewDetMark.TabIndex = 0;
            this.dataGridViewDetMark.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.dataGridViewDetMark.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // name1
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.name1.DefaultCellStyle = dataGridViewCellStyle3;
            this.name1.HeaderText = "Назв.";
            this.name1.Name = "name1";
            // 
            // typeSection1
            // 
            this.typeSection1.HeaderText = "Профиль";
            this.typeSection1.Name = "typeSection1";
            // 
            // section1
            // 
            this.section1.HeaderText = "Сечение";
            this.section1.Name = "section1";
            // 
            // s1
            // 
            this.s1.HeaderText = "Размеры";
            this.s1.Name = "s1";
            // 
            // m1
            // 
            this.m1.HeaderText = "Масса";
            this.m1.Name = "m1";
            // 
            // steel1
            // 
            this.steel1.HeaderText = "Сталь";
            this.steel1.Name = "steel1";
            // 
            // note1
            // 
            this.note1.HeaderText = "Примеч.";
            this.note1.Name = "note1";
            // 
            // buttonFDetMark
            // 
            this.buttonFDetMark.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonFDetMark.Image = ((System.Drawing.Image)(resources.GetObject("buttonFDetMark.Image")));
            this.buttonFDetMark.Location = new System.Drawing.Point(85, 35);
            this.buttonFDetMark.Name = "buttonFDetMark";
            this.buttonFDetMark.Size = new System.Drawing.Size(23, 24);
            this.buttonFDetMark.TabIndex = 2;
            this.buttonFDetMark.TabStop = false;
            this.buttonFDetMark.UseVisualStyleBackColor = true;
            this.buttonFDetMark.Click += new System.EventHandler(this.buttonFDetMark_Click);
            this.buttonFDetMark.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.buttonFDetMark.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // textBoxFDetMark
            // 
            this.textBoxFDetMark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxFDetMark.Location = new System.Drawing.Point(7, 38);
            this.textBoxFDetMark.Name = "textBoxFDetMark";
            this.textBoxFDetMark.Size = new System.Drawing.Size(72, 20);
            this.textBoxFDetMark.TabIndex = 5;
            this.textBoxFDetMark.TabStop = false;
            this.textBoxFDetMark.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.textBoxFDetMark.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(176, 46);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "База деталей";
            this.label9.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.label9.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // checkBoxMarkDirect
            // 
            this.checkBoxMarkDirect.AutoSize = true;
            this.checkBoxMarkDirect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.checkBoxMarkDirect.Location = new System.Drawing.Point(379, 30);
            this.checkBoxMarkDirect.Name = "checkBoxMarkDirect";
            this.checkBoxMarkDirect.Size = new System.Drawing.Size(156, 30);
            this.checkBoxMarkDirect.TabIndex = 4;
            this.checkBoxMarkDirect.TabStop = false;
            this.checkBoxMarkDirect.Text = "Учитывать наплавленный\r\nметалл";
            this.checkBoxMarkDirect.UseVisualStyleBackColor = true;
            this.checkBoxMarkDirect.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.checkBoxMarkDirect.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // comboBoxFDefMark
            // 
            this.comboBoxFDefMark.FormattingEnabled = true;
            this.comboBoxFDefMark.Items.AddRange(new object[] {
            "REI 15",
            "REI 30",
            "REI 45",
            "REI 60",
            "REI 90",
            "REI 120"});
            this.comboBoxFDefMark.Location = new System.Drawing.Point(276, 47);
            this.comboBoxFDefMark.Name = "comboBoxFDefMark";
            this.comboBoxFDefMark.Size = new System.Drawing.Size(81, 21);
            this.comboBoxFDefMark.TabIndex = 3;
            this.comboBoxFDefMark.TabStop = false;
            this.comboBoxFDefMark.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.comboBoxFDefMark.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // comboBoxTypeMark
            // 
            this.comboBoxTypeMark.FormattingEnabled = true;
            this.comboBoxTypeMark.Items.AddRange(new object[] {
            "Без категории",
            "Колонны",
            "Фахверк",
            "Фермы",
            "Фонари",
            "Балки покрытия",
            "Балки перекрытия",
            "Распорки",
            "Связи",
            "Прогоны",
            "Лестницы, площадки",
            "Подкрановые пути",
            "Прочее",
            "Рамы"});
            this.comboBoxTypeMark.Location = new System.Drawing.Point(16, 47);
            this.comboBoxTypeMark.Name = "comboBoxTypeMark";
            this.comboBoxTypeMark.Size = new System.Drawing.Size(166, 21);
            this.comboBoxTypeMark.TabIndex = 2;
            this.comboBoxTypeMark.TabStop = false;
            this.comboBoxTypeMark.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.comboBoxTypeMark.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(200, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Огнезащита";
            this.label8.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.label8.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // textBoxCntMark
            // 
            this.textBoxCntMark.Location = new System.Drawing.Point(307, 18);
            this.textBoxCntMark.Name = "textBoxCntMark";
            this.textBoxCntMark.Size = new System.Drawing.Size(50, 20);
            this.textBoxCntMark.TabIndex = 1;
            this.textBoxCntMark.TabStop = false;
            this.textBoxCntMark.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.textBoxCntMark.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(200, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Количество марок";
            this.label6.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.label6.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Название марки";
            this.label5.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.label5.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // textBoxMarkName
            // 
            this.textBoxMarkName.Location = new System.Drawing.Point(111, 18);
            this.textBoxMarkName.Name = "textBoxMarkName";
            this.textBoxMarkName.Size = new System.Drawing.Size(71, 20);
            this.textBoxMarkName.TabIndex = 0;
            this.textBoxMarkName.TabStop = false;
            this.textBoxMarkName.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.textBoxMarkName.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // toolStripMarks
            // 
            this.toolStripMarks.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripMarks.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMarks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TextBoxFindeMark,
            this.ButtonFindeMark,
            this.ButtonAddNewMark,
            this.tsbCopyMark,
            this.toolStripButtonEditMark,
            this.ButtonRemoveNewMark,
            this.toolStripButtonUpdateM,
            this.toolStripButtonShadowM});
            this.toolStripMarks.Location = new System.Drawing.Point(3, 3);
            this.toolStripMarks.Name = "toolStripMarks";
            this.toolStripMarks.Size = new System.Drawing.Size(632, 25);
            this.toolStripMarks.TabIndex = 0;
            this.toolStripMarks.Text = "toolStrip1";
            this.toolStripMarks.Visible = false;
            this.toolStripMarks.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.toolStripMarks.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // TextBoxFindeMark
            // 
            this.TextBoxFindeMark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBoxFindeMark.Name = "TextBoxFindeMark";
            this.TextBoxFindeMark.Size = new System.Drawing.Size(70, 25);
            this.TextBoxFindeMark.ToolTipText = "Найти марку";
            this.TextBoxFindeMark.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.TextBoxFindeMark.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // ButtonFindeMark
            // 
            this.ButtonFindeMark.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonFindeMark.Image = ((System.Drawing.Image)(resources.GetObject("ButtonFindeMark.Image")));
            this.ButtonFindeMark.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonFindeMark.Name = "ButtonFindeMark";
            this.ButtonFindeMark.Size = new System.Drawing.Size(23, 22);
            this.ButtonFindeMark.Text = "toolStripButton2";
            this.ButtonFindeMark.ToolTipText = "Поиск марки";
            this.ButtonFindeMark.Click += new System.EventHandler(this.ButtonFindeMark_Click);
            this.ButtonFindeMark.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.ButtonFindeMark.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // ButtonAddNewMark
            // 
            this.ButtonAddNewMark.CheckOnClick = true;
            this.ButtonAddNewMark.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonAddNewMark.Image = ((System.Drawing.Image)(resources.GetObject("ButtonAddNewMark.Image")));
            this.ButtonAddNewMark.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonAddNewMark.Name = "ButtonAddNewMark";
            this.ButtonAddNewMark.Size = new System.Drawing.Size(23, 22);
            this.ButtonAddNewMark.Text = "toolStripButton3";
            this.ButtonAddNewMark.ToolTipText = "Добавить марку";
            this.ButtonAddNewMark.Click += new System.EventHandler(this.ButtonAddNewMark_Click);
            this.ButtonAddNewMark.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.ButtonAddNewMark.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // tsbCopyMark
            // 
            this.tsbCopyMark.CheckOnClick = true;
            this.tsbCopyMark.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCopyMark.Image = ((System.Drawing.Image)(resources.GetObject("tsbCopyMark.Image")));
            this.tsbCopyMark.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCopyMark.Name = "tsbCopyMark";
            this.tsbCopyMark.Size = new System.Drawing.Size(23, 22);
            this.tsbCopyMark.Text = "tsbCopyMark";
            this.tsbCopyMark.ToolTipText = "Копировать марку";
            this.tsbCopyMark.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButtonEditMark
            // 
            this.toolStripButtonEditMark.CheckOnClick = true;
            this.toolStripButtonEditMark.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonEditMark.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEditMark.Image")));
            this.toolStripButtonEditMark.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEditMark.Name = "toolStripButtonEditMark";
            this.toolStripButtonEditMark.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonEditMark.Text = "toolStripButton2";
            this.toolStripButtonEditMark.ToolTipText = "Редактировать марку";
            this.toolStripButtonEditMark.Click += new System.EventHandler(this.toolStripButtonEditMark_Click);
            this.toolStripButtonEditMark.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.toolStripButtonEditMark.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // ButtonRemoveNewMark
            // 
            this.ButtonRemoveNewMark.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonRemoveNewMark.Image = ((System.Drawing.Image)(resources.GetObject("ButtonRemoveNewMark.Image")));
            this.ButtonRemoveNewMark.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonRemoveNewMark.Name = "ButtonRemoveNewMark";
            this.ButtonRemoveNewMark.Size = new System.Drawing.Size(23, 22);
            this.ButtonRemoveNewMark.Text = "toolStripButton4";
            this.ButtonRemoveNewMark.ToolTipText = "Удалить марку";
            this.ButtonRemoveNewMark.Click += new System.EventHandler(this.ButtonRemoveNewMark_Click);
            this.ButtonRemoveNewMark.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.ButtonRemoveNewMark.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // toolStripButtonUpdateM
            // 
            this.toolStripButtonUpdateM.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonUpdateM.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonUpdateM.Image")));
            this.toolStripButtonUpdateM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUpdateM.Name = "toolStripButtonUpdateM";
            this.toolStripButtonUpdateM.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonUpdateM.Text = "toolStripButton1";
            this.toolStripButtonUpdateM.ToolTipText = "Обновить";
            this.toolStripButtonUpdateM.Click += new System.EventHandler(this.toolStripButtonUpdate_Click);
            // 
            // toolStripButtonShadowM
            // 
            this.toolStripButtonShadowM.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonShadowM.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonShadowM.Image")));
            this.toolStripButtonShadowM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonShadowM.Name = "toolStripButtonShadowM";
            this.toolStripButtonShadowM.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonShadowM.Text = "toolStripButton1";
            this.toolStripButtonShadowM.ToolTipText = "Прозрачность";
            this.toolStripButtonShadowM.Click += new System.EventHandler(this.opasityFormToolStripMenuItem_Click);
            // 
            // tabPageMetis
            // 
            this.tabPageMetis.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageMetis.Controls.Add(this.splitContainerMetiz);
            this.tabPageMetis.Controls.Add(this.toolStripMetiz);
            this.tabPageMetis.Location = new System.Drawing.Point(4, 22);
            this.tabPageMetis.Name = "tabPageMetis";
            this.tabPageMetis.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMetis.Size = new System.Drawing.Size(638, 504);
            this.tabPageMetis.TabIndex = 3;
            this.tabPageMetis.Text = "Метизы";
            // 
            // splitContainerMetiz
            // 
            this.splitContainerMetiz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMetiz.Location = new System.Drawing.Point(3, 3);
            this.splitContainerMetiz.Name = "splitContainerMetiz";
            this.splitContainerMetiz.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMetiz.Panel1
            // 
            this.splitContainerMetiz.Panel1.Controls.Add(this.dataGridViewMetizMark);
            // 
            // splitContainerMetiz.Panel2
            // 
            this.splitContainerMetiz.Panel2.Controls.Add(this.groupBoxAddMetizToMark);
            this.splitContainerMetiz.Size = new System.Drawing.Size(632, 498);
            this.splitContainerMetiz.SplitterDistance = 190;
            this.splitContainerMetiz.TabIndex = 3;
            // 
            // dataGridViewMetizMark
            // 
            this.dataGridViewMetizMark.AllowUserToAddRows = false;
            this.dataGridViewMetizMark.AllowUserToDeleteRows = false;
            this.dataGridViewMetizMark.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewMetizMark.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewMetizMark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewMetizMark.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewMetizMark.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MarkName,
            this.Category,
            this.Collection,
            this.Count,
            this.PackSize,
            this.MontMetiz});
            this.dataGridViewMetizMark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMetizMark.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewMetizMark.MultiSelect = false;
            this.dataGridViewMetizMark.Name = "dataGridViewMetizMark";
            this.dataGridViewMetizMark.RowHeadersVisible = false;
            this.dataGridViewMetizMark.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMetizMark.Size = new System.Drawing.Size(632, 190);
            this.dataGridViewMetizMark.TabIndex = 4;
            this.dataGridViewMetizMark.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewMetizMark_CellBeginEdit);
            this.dataGridViewMetizMark.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewMetizMark_DataError);
            // 
            // MarkName
            // 
            this.MarkName.HeaderText = "Марка";
            this.MarkName.Name = "MarkName";
            // 
            // Category
            // 
            this.Category.HeaderText = "Категория";
            this.Category.Name = "Category";
            // 
            // Collection
            // 
            this.Collection.HeaderText = "Набор";
            this.Collection.Name = "Collection";
            // 
            // Count
            // 
            this.Count.HeaderText = "Кол. на 1 марку";
            this.Count.Name = "Count";
            // 
            // PackSize
            // 
            this.PackSize.HeaderText = "Доп.толщ.пакета, мм";
            this.PackSize.Name = "PackSize";
            // 
            // MontMetiz
            // 
            this.MontMetiz.FalseValue = "false";
            this.MontMetiz.HeaderText = "Монт.";
            this.MontMetiz.Name = "MontMetiz";
            this.MontMetiz.TrueValue = "true";
            // 
            // groupBoxAddMetizToMark
            // 
            this.groupBoxAddMetizToMark.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxAddMetizToMark.Controls.Add(this.bEdit);
            this.groupBoxAddMetizToMark.Controls.Add(this.buttonClearMetiz);
            this.groupBoxAddMetizToMark.Controls.Add(this.buttonCreateMetiz);
            this.groupBoxAddMetizToMark.Controls.Add(this.buttonAddMetiz);
            this.groupBoxAddMetizToMark.Controls.Add(this.buttonFindeMetiz);
            this.groupBoxAddMetizToMark.Controls.Add(this.textBoxFindeMetiz);
            this.groupBoxAddMetizToMark.Controls.Add(this.dataGridViewMetizList);
            this.groupBoxAddMetizToMark.Controls.Add(this.buttonFindMarkMetiz);
            this.groupBoxAddMetizToMark.Controls.Add(this.textBoxMetizFindeMark);
            this.groupBoxAddMetizToMark.Controls.Add(this.dataGridViewMarksToMetiz);
            this.groupBoxAddMetizToMark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAddMetizToMark.Location = new System.Drawing.Point(0, 0);
            this.groupBoxAddMetizToMark.Name = "groupBoxAddMetizToMark";
            this.groupBoxAddMetizToMark.Size = new System.Drawing.Size(632, 304);
            this.groupBoxAddMetizToMark.TabIndex = 1;
            this.groupBoxAddMetizToMark.TabStop = false;
            this.groupBoxAddMetizToMark.Text = "Добавление метиза на марку";
            // 
            // bEdit
            // 
            this.bEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bEdit.Location = new System.Drawing.Point(463, 255);
            this.bEdit.Name = "bEdit";
            this.bEdit.Size = new System.Drawing.Size(97, 23);
            this.bEdit.TabIndex = 9;
            this.bEdit.Text = "Редактировать";
            this.bEdit.UseVisualStyleBackColor = true;
            this.bEdit.Click += new System.EventHandler(this.bEdit_Click);
            // 
            // buttonClearMetiz
            // 
            this.buttonClearMetiz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonClearMetiz.Location = new System.Drawing.Point(382, 255);
            this.buttonClearMetiz.Name = "buttonClearMetiz";
            this.buttonClearMetiz.Size = new System.Drawing.Size(75, 23);
            this.buttonClearMetiz.TabIndex = 8;
            this.buttonClearMetiz.Text = "Удалить";
            this.buttonClearMetiz.UseVisualStyleBackColor = true;
            this.buttonClearMetiz.Click += new System.EventHandler(this.buttonClearMetiz_Click);
            // 
            // buttonCreateMetiz
            // 
            this.buttonCreateMetiz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCreateMetiz.Location = new System.Drawing.Point(301, 255);
            this.buttonCreateMetiz.Name = "buttonCreateMetiz";
            this.buttonCreateMetiz.Size = new System.Drawing.Size(75, 23);
            this.buttonCreateMetiz.TabIndex = 7;
            this.buttonCreateMetiz.Text = "Создать";
            this.buttonCreateMetiz.UseVisualStyleBackColor = true;
            this.buttonCreateMetiz.Click += new System.EventHandler(this.buttonCreateMetiz_Click);
            // 
            // buttonAddMetiz
            // 
            this.buttonAddMetiz.BackColor = System.Drawing.SystemColors.Control;
            this.buttonAddMetiz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonAddMetiz.ForeColor = System.Drawing.SystemColors.Control;
            this.buttonAddMetiz.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddMetiz.Image")));
            this.buttonAddMetiz.Location = new System.Drawing.Point(265, 112);
            this.buttonAddMetiz.Name = "buttonAddMetiz";
            this.buttonAddMetiz.Size = new System.Drawing.Size(30, 29);
            this.buttonAddMetiz.TabIndex = 6;
            this.toolTipMain.SetToolTip(this.buttonAddMetiz, "Добавить метиз на марку");
            this.buttonAddMetiz.UseVisualStyleBackColor = false;
            this.buttonAddMetiz.Click += new System.EventHandler(this.buttonAddMetiz_Click);
            // 
            // buttonFindeMetiz
            // 
            this.buttonFindeMetiz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonFindeMetiz.Image = ((System.Drawing.Image)(resources.GetObject("buttonFindeMetiz.Image")));
            this.buttonFindeMetiz.Location = new System.Drawing.Point(379, 18);
            this.buttonFindeMetiz.Name = "buttonFindeMetiz";
            this.buttonFindeMetiz.Size = new System.Drawing.Size(23, 23);
            this.buttonFindeMetiz.TabIndex = 5;
            this.toolTipMain.SetToolTip(this.buttonFindeMetiz, "Найти набор");
            this.buttonFindeMetiz.UseVisualStyleBackColor = true;
            this.buttonFindeMetiz.Click += new System.EventHandler(this.buttonFindeMetiz_Click);
            // 
            // textBoxFindeMetiz
            // 
            this.textBoxFindeMetiz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxFindeMetiz.Location = new System.Drawing.Point(301, 20);
            this.textBoxFindeMetiz.Name = "textBoxFindeMetiz";
            this.textBoxFindeMetiz.Size = new System.Drawing.Size(72, 20);
            this.textBoxFindeMetiz.TabIndex = 4;
            // 
            // dataGridViewMetizList
            // 
            this.dataGridViewMetizList.AllowUserToAddRows = false;
            this.dataGridViewMetizList.AllowUserToDeleteRows = false;
            this.dataGridViewMetizList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewMetizList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewMetizList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewMetizList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMetizList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CollectionMetiz});
            this.dataGridViewMetizList.Location = new System.Drawing.Point(301, 43);
            this.dataGridViewMetizList.Name = "dataGridViewMetizList";
            this.dataGridViewMetizList.RowHeadersVisible = false;
            this.dataGridViewMetizList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMetizList.Size = new System.Drawing.Size(325, 206);
            this.dataGridViewMetizList.TabIndex = 3;
            // 
            // CollectionMetiz
            // 
            this.CollectionMetiz.HeaderText = "Набор";
            this.CollectionMetiz.Name = "CollectionMetiz";
            // 
            // buttonFindMarkMetiz
            // 
            this.buttonFindMarkMetiz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonFindMarkMetiz.Image = ((System.Drawing.Image)(resources.GetObject("buttonFindMarkMetiz.Image")));
            this.buttonFindMarkMetiz.Location = new System.Drawing.Point(93, 18);
            this.buttonFindMarkMetiz.Name = "buttonFindMarkMetiz";
            this.buttonFindMarkMetiz.Size = new System.Drawing.Size(23, 23);
            this.buttonFindMarkMetiz.TabIndex = 2;
            this.toolTipMain.SetToolTip(this.buttonFindMarkMetiz, "Найти марку");
            this.buttonFindMarkMetiz.UseVisualStyleBackColor = true;
            this.buttonFindMarkMetiz.Click += new System.EventHandler(this.buttonFindMarkMetiz_Click);
            // 
            // textBoxMetizFindeMark
            // 
            this.textBoxMetizFindeMark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxMetizFindeMark.Location = new System.Drawing.Point(15, 20);
            this.textBoxMetizFindeMark.Name = "textBoxMetizFindeMark";
            this.textBoxMetizFindeMark.Size = new System.Drawing.Size(72, 20);
            this.textBoxMetizFindeMark.TabIndex = 1;
            // 
            // dataGridViewMarksToMetiz
            // 
            this.dataGridViewMarksToMetiz.AllowUserToAddRows = false;
            this.dataGridViewMarksToMetiz.AllowUserToDeleteRows = false;
            this.dataGridViewMarksToMetiz.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewMarksToMetiz.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewMarksToMetiz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMarksToMetiz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NameMark,
            this.CathegoryMark});
            this.dataGridViewMarksToMetiz.Location = new System.Drawing.Point(15, 43);
            this.dataGridViewMarksToMetiz.Name = "dataGridViewMarksToMetiz";
            this.dataGridViewMarksToMetiz.RowHeadersVisible = false;
            this.dataGridViewMarksToMetiz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMarksToMetiz.Size = new System.Drawing.Size(244, 206);
            this.dataGridViewMarksToMetiz.TabIndex = 0;
            // 
            // NameMark
            // 
            this.NameMark.HeaderText = "Марка";
            this.NameMark.Name = "NameMark";
            // 
            // CathegoryMark
            // 
            this.CathegoryMark.HeaderText = "Категория";
            this.CathegoryMark.Name = "CathegoryMark";
            // 
            // toolStripMetiz
            // 
            this.toolStripMetiz.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripMetiz.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMetiz.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxFindeMetiz,
            this.toolStripButtonFindeMetiz,
            this.tsbAddMetizToMark,
            this.toolStripButtonRemoveMetizFromMark,
            this.toolStripButtonUpdateMetiz,
            this.toolStripButtonMetizInviz});
            this.toolStripMetiz.Location = new System.Drawing.Point(3, 3);
            this.toolStripMetiz.Name = "toolStripMetiz";
            this.toolStripMetiz.Size = new System.Drawing.Size(632, 25);
            this.toolStripMetiz.TabIndex = 2;
            this.toolStripMetiz.Text = "toolStrip1";
            this.toolStripMetiz.Visible = false;
            // 
            // toolStripTextBoxFindeMetiz
            // 
            this.toolStripTextBoxFindeMetiz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripTextBoxFindeMetiz.Name = "toolStripTextBoxFindeMetiz";
            this.toolStripTextBoxFindeMetiz.Size = new System.Drawing.Size(70, 25);
            this.toolStripTextBoxFindeMetiz.ToolTipText = "Найти марку";
            // 
            // toolStripButtonFindeMetiz
            // 
            this.toolStripButtonFindeMetiz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFindeMetiz.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFindeMetiz.Image")));
            this.toolStripButtonFindeMetiz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFindeMetiz.Name = "toolStripButtonFindeMetiz";
            this.toolStripButtonFindeMetiz.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonFindeMetiz.Text = "toolStripButton1";
            this.toolStripButtonFindeMetiz.ToolTipText = "Найти марку";
            this.toolStripButtonFindeMetiz.Click += new System.EventHandler(this.toolStripButtonFindeMetiz_Click);
            // 
            // tsbAddMetizToMark
            // 
            this.tsbAddMetizToMark.CheckOnClick = true;
            this.tsbAddMetizToMark.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAddMetizToMark.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddMetizToMark.Image")));
            this.tsbAddMetizToMark.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddMetizToMark.Name = "tsbAddMetizToMark";
            this.tsbAddMetizToMark.Size = new System.Drawing.Size(23, 22);
            this.tsbAddMetizToMark.Text = "Добавление метизов на марку";
            this.tsbAddMetizToMark.ToolTipText = "Добавление метизов на марку";
            this.tsbAddMetizToMark.Click += new System.EventHandler(this.toolStrtoolStripButtonAddMetizToMarkipButton2_Click);
            // 
            // toolStripButtonRemoveMetizFromMark
            // 
            this.toolStripButtonRemoveMetizFromMark.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRemoveMetizFromMark.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRemoveMetizFromMark.Image")));
            this.toolStripButtonRemoveMetizFromMark.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRemoveMetizFromMark.Name = "toolStripButtonRemoveMetizFromMark";
            this.toolStripButtonRemoveMetizFromMark.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRemoveMetizFromMark.Text = "toolStripButton3";
            this.toolStripButtonRemoveMetizFromMark.ToolTipText = "Удалить метиз с марки";
            this.toolStripButtonRemoveMetizFromMark.Click += new System.EventHandler(this.toolStripButtonRemoveMetizFromMark_Click);
            // 
            // toolStripButtonUpdateMetiz
            // 
            this.toolStripButtonUpdateMetiz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonUpdateMetiz.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonUpdateMetiz.Image")));
            this.toolStripButtonUpdateMetiz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUpdateMetiz.Name = "toolStripButtonUpdateMetiz";
            this.toolStripButtonUpdateMetiz.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonUpdateMetiz.Text = "Обновить";
            this.toolStripButtonUpdateMetiz.Click += new System.EventHandler(this.toolStripButtonUpdate_Click);
            // 
            // toolStripButtonMetizInviz
            // 
            this.toolStripButtonMetizInviz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMetizInviz.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMetizInviz.Image")));
            this.toolStripButtonMetizInviz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMetizInviz.Name = "toolStripButtonMetizInviz";
            this.toolStripButtonMetizInviz.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonMetizInviz.Text = "Прозрачность";
            this.toolStripButtonMetizInviz.Visible = false;
            this.toolStripButtonMetizInviz.Click += new System.EventHandler(this.opasityFormToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusCntDet,
            this.StatusMarkCnt,
            this.StatusMass,
            this.StatusS});
            this.statusStrip1.Location = new System.Drawing.Point(0, 551);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(646, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // StatusCntDet
            // 
            this.StatusCntDet.Name = "StatusCntDet";
            this.StatusCntDet.Size = new System.Drawing.Size(133, 17);
            this.StatusCntDet.Text = "Количество деталей: 0 ";
            this.StatusCntDet.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.StatusCntDet.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // StatusMarkCnt
            // 
            this.StatusMarkCnt.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.StatusMarkCnt.Name = "StatusMarkCnt";
            this.StatusMarkCnt.Size = new System.Drawing.Size(122, 17);
            this.StatusMarkCnt.Text = "Количество марок: 0";
            this.StatusMarkCnt.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.StatusMarkCnt.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // StatusMass
            // 
            this.StatusMass.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.StatusMass.Name = "StatusMass";
            this.StatusMass.Size = new System.Drawing.Size(94, 17);
            this.StatusMass.Text = "Общая масса: 0";
            this.StatusMass.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.StatusMass.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // StatusS
            // 
            this.StatusS.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.StatusS.Name = "StatusS";
            this.StatusS.Size = new System.Drawing.Size(87, 17);
            this.StatusS.Text = "Общая Sокр: 0";
            this.StatusS.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.StatusS.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            // 
            // eventLog1
            // 
            this.eventLog1.SynchronizingObject = this;
            // 
            // bwSaveDXF
            // 
            this.bwSaveDXF.WorkerReportsProgress = true;
            this.bwSaveDXF.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSaveDXF_DoWork);
            this.bwSaveDXF.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwSaveDXF_ProgressChanged);
            this.bwSaveDXF.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwSaveDXF_RunWorkerCompleted);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(646, 573);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.menuStripMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Form1_PreviewKeyDown);
            this.contextMenuStripMain.ResumeLayout(false);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.tabPageLayout.ResumeLayout(false);
            this.tabPageLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDataPages)).EndInit();
            this.toolStripPages.ResumeLayout(false);
            this.toolStripPages.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLAddMark)).EndInit();
            this.tabPageDitale.ResumeLayout(false);
            this.tabPageDitale.PerformLayout();
            this.splitContainerDet.Panel1.ResumeLayout(false);
            this.splitContainerDet.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDet)).EndInit();
            this.splitContainerDet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDet)).EndInit();
            this.panelAddDet.ResumeLayout(false);
            this.groupBoxAddDet.ResumeLayout(false);
            this.groupBoxAddDet.PerformLayout();
            this.groupBoxDetType.ResumeLayout(false);
            this.groupBoxDetType.PerformLayout();
            this.toolStripDet.ResumeLayout(false);
            this.toolStripDet.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageMarks.ResumeLayout(false);
            this.tabPageMarks.PerformLayout();
            this.splitContainerMarks.Panel1.ResumeLayout(false);
            this.splitContainerMarks.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMarks)).EndInit();
            this.splitContainerMarks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMarks)).EndInit();
            this.groupBoxAddMark.ResumeLayout(false);
            this.groupBoxAddMark.PerformLayout();
            this.groupBoxDetInMark.ResumeLayout(false);
            this.groupBoxDetInMark.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDetList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDetMark)).EndInit();
            this.toolStripMarks.ResumeLayout(false);
            this.toolStripMarks.PerformLayout();
            this.tabPageMetis.ResumeLayout(false);
            this.tabPageMetis.PerformLayout();
            this.splitContainerMetiz.Panel1.ResumeLayout(false);
            this.splitContainerMetiz.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMetiz)).EndInit();
            this.splitContainerMetiz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMetizMark)).EndInit();
            this.groupBoxAddMetizToMark.ResumeLayout(false);
            this.groupBoxAddMetizToMark.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMetizList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMarksToMetiz)).EndInit();
            this.toolStripMetiz.ResumeLayout(false);
            this.toolStripMetiz.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDetList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListMark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMarkPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMetizColList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMarkMetiz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.NotifyIcon notifyIconMain;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMain;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialogMain;
        private System.Windows.Forms.SaveFileDialog saveFileDialogMain;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OpenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiMarge;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem SaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemPasport;
        private System.Windows.Forms.ToolStripMenuItem RecentFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ExitStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiProp;
        private System.Windows.Forms.ToolStripMenuItem PropToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiLicense;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemHelpers;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemAbout;
        private System.Windows.Forms.ToolStripMenuItem invButtonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem opasityFormToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddMarkPrefix;
        private System.Windows.Forms.TabPage tabPageLayout;
        private System.Windows.Forms.Button bEditPage;
        private System.Windows.Forms.Button buttonRemovePage;
        private System.Windows.Forms.Button buttonAddPage;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbList;
        private System.Windows.Forms.DataGridView dataGridViewDataPages;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category4;
        private System.Windows.Forms.ToolStrip toolStripPages;
        private System.Windows.Forms.ToolStripTextBox textBoxLFindeMark;
        private System.Windows.Forms.ToolStripButton buttonLFindeMark;
        private System.Windows.Forms.ToolStripButton tsbUpdateList;
        private System.Windows.Forms.ToolStripButton tsbPageGhost;
        private System.Windows.Forms.Label labelSaveToDXF;
        private System.Windows.Forms.ProgressBar pbSaveToDXF;
        private System.Windows.Forms.Button buttonSaveToDXF;
        private System.Windows.Forms.Button buttonPreview;
        private System.Windows.Forms.Button buttonAddMarkToList;
        private System.Windows.Forms.Button buttonRemoveMarkFromList;
        private System.Windows.Forms.DataGridView dataGridViewLAddMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category5;
        private System.Windows.Forms.TabPage tabPageDitale;
        private System.Windows.Forms.SplitContainer splitContainerDet;
        private System.Windows.Forms.DataGridView dataGridViewDet;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn typeSection;
        private System.Windows.Forms.DataGridViewTextBoxColumn section;
        private System.Windows.Forms.DataGridViewTextBoxColumn s;
        private System.Windows.Forms.DataGridViewTextBoxColumn m;
        private System.Windows.Forms.DataGridViewTextBoxColumn steel;
        private System.Windows.Forms.DataGridViewTextBoxColumn note;
        private System.Windows.Forms.Panel panelAddDet;
        private System.Windows.Forms.GroupBox groupBoxAddDet;
        private System.Windows.Forms.Button bFilterDet;
        private System.Windows.Forms.CheckBox cbProk;
        private System.Windows.Forms.CheckBox cbNote;
        private System.Windows.Forms.CheckBox cbSize;
        private System.Windows.Forms.CheckBox cbSech;
        private System.Windows.Forms.CheckBox cbProkType;
        private System.Windows.Forms.CheckBox cbSteal;
        private System.Windows.Forms.CheckBox cbNameDet;
        private System.Windows.Forms.Label labelLH;
        private System.Windows.Forms.Button buttonDetAdd;
        private System.Windows.Forms.GroupBox groupBoxDetType;
        private System.Windows.Forms.RadioButton radioButtonDetZ;
        private System.Windows.Forms.RadioButton radioButtonDetT;
        private System.Windows.Forms.RadioButton radioButtonDetShwel;
        private System.Windows.Forms.RadioButton radioButtonDetPalne;
        private System.Windows.Forms.RadioButton radioButtonDetCircTube;
        private System.Windows.Forms.RadioButton radioButtonDetEngle;
        private System.Windows.Forms.RadioButton radioButtonDetPrut;
        private System.Windows.Forms.RadioButton radioButtonDetRectTube;
        private System.Windows.Forms.RadioButton radioButtonDet2T;
        private System.Windows.Forms.ComboBox comboBoxDetTip;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxDetH;
        private System.Windows.Forms.Label labelX;
        private System.Windows.Forms.TextBox textBoxDetL;
        private System.Windows.Forms.ComboBox comboBoxDetSech;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxDetProfType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxTypeSteel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxDetName;
        private System.Windows.Forms.ToolStrip toolStripDet;
        private System.Windows.Forms.ToolStripTextBox TextBoxFindeDet;
        private System.Windows.Forms.ToolStripButton toolStripButtonDetFind;
        private System.Windows.Forms.ToolStripButton ButtonAddDet;
        private System.Windows.Forms.ToolStripButton tsbCopyDet;
        private System.Windows.Forms.ToolStripButton toolStripButtonEditDet;
        private System.Windows.Forms.ToolStripButton ButtonDeleteDet;
        private System.Windows.Forms.ToolStripButton tsbDetFilter;
        private System.Windows.Forms.ToolStripButton toolStripButtonUpdate;
        private System.Windows.Forms.ToolStripButton tsbClearDetList;
        private System.Windows.Forms.ToolStripButton toolStripButtonGhost;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageMarks;
        private System.Windows.Forms.SplitContainer splitContainerMarks;
        private System.Windows.Forms.DataGridView dataGridViewMarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn name3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category3;
        private System.Windows.Forms.DataGridViewTextBoxColumn m1sht3;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnt3;
        private System.Windows.Forms.DataGridViewTextBoxColumn m3;
        private System.Windows.Forms.DataGridViewTextBoxColumn REI3;
        private System.Windows.Forms.DataGridViewTextBoxColumn S3;
        private System.Windows.Forms.GroupBox groupBoxAddMark;
        private System.Windows.Forms.GroupBox groupBoxDetInMark;
        private System.Windows.Forms.Button buttonAddMark;
        private System.Windows.Forms.Button buttonRemoveDetInMark;
        private System.Windows.Forms.Button buttonAddMarkInList;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridView dataGridViewDetList;
        private System.Windows.Forms.DataGridViewTextBoxColumn name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn T;
        private System.Windows.Forms.DataGridViewTextBoxColumn N;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mont;
        private System.Windows.Forms.DataGridView dataGridViewDetMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn name1;
        private System.Windows.Forms.DataGridViewTextBoxColumn typeSection1;
        private System.Windows.Forms.DataGridViewTextBoxColumn section1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s1;
        private System.Windows.Forms.DataGridViewTextBoxColumn m1;
        private System.Windows.Forms.DataGridViewTextBoxColumn steel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn note1;
        private System.Windows.Forms.Button buttonFDetMark;
        private System.Windows.Forms.TextBox textBoxFDetMark;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox checkBoxMarkDirect;
        private System.Windows.Forms.ComboBox comboBoxFDefMark;
        private System.Windows.Forms.ComboBox comboBoxTypeMark;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxCntMark;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxMarkName;
        private System.Windows.Forms.ToolStrip toolStripMarks;
        private System.Windows.Forms.ToolStripTextBox TextBoxFindeMark;
        private System.Windows.Forms.ToolStripButton ButtonFindeMark;
        private System.Windows.Forms.ToolStripButton ButtonAddNewMark;
        private System.Windows.Forms.ToolStripButton tsbCopyMark;
        private System.Windows.Forms.ToolStripButton toolStripButtonEditMark;
        private System.Windows.Forms.ToolStripButton ButtonRemoveNewMark;
        private System.Windows.Forms.ToolStripButton toolStripButtonUpdateM;
        private System.Windows.Forms.ToolStripButton toolStripButtonShadowM;
        private System.Windows.Forms.TabPage tabPageMetis;
        private System.Windows.Forms.SplitContainer splitContainerMetiz;
        private System.Windows.Forms.DataGridView dataGridViewMetizMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn MarkName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn Collection;
        private System.Windows.Forms.DataGridViewTextBoxColumn Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackSize;
        private System.Windows.Forms.DataGridViewCheckBoxColumn MontMetiz;
        private System.Windows.Forms.GroupBox groupBoxAddMetizToMark;
        private System.Windows.Forms.Button bEdit;
        private System.Windows.Forms.Button buttonClearMetiz;
        private System.Windows.Forms.Button buttonCreateMetiz;
        private System.Windows.Forms.Button buttonAddMetiz;
        private System.Windows.Forms.Button buttonFindeMetiz;
        private System.Windows.Forms.TextBox textBoxFindeMetiz;
        private System.Windows.Forms.DataGridView dataGridViewMetizList;
        private System.Windows.Forms.DataGridViewTextBoxColumn CollectionMetiz;
        private System.Windows.Forms.Button buttonFindMarkMetiz;
        private System.Windows.Forms.TextBox textBoxMetizFindeMark;
        private System.Windows.Forms.DataGridView dataGridViewMarksToMetiz;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn CathegoryMark;
        private System.Windows.Forms.ToolStrip toolStripMetiz;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxFindeMetiz;
        private System.Windows.Forms.ToolStripButton toolStripButtonFindeMetiz;
        private System.Windows.Forms.ToolStripButton tsbAddMetizToMark;
        private System.Windows.Forms.ToolStripButton toolStripButtonRemoveMetizFromMark;
        private System.Windows.Forms.ToolStripButton toolStripButtonUpdateMetiz;
        private System.Windows.Forms.ToolStripButton toolStripButtonMetizInviz;
        private System.Windows.Forms.ToolTip toolTipMain;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel StatusCntDet;
        private System.Windows.Forms.ToolStripStatusLabel StatusMarkCnt;
        private System.Windows.Forms.ToolStripStatusLabel StatusMass;
        private System.Windows.Forms.ToolStripStatusLabel StatusS;
        private System.Windows.Forms.BindingSource bindingSourceDet;
        private System.Windows.Forms.BindingSource bindingSourceDetList;
        private System.Windows.Forms.BindingSource bindingSourceListMark;
        private System.Windows.Forms.BindingSource bindingSourceList;
        private System.Windows.Forms.BindingSource bindingSourceMarkPage;
        private System.Diagnostics.EventLog eventLog1;
        private System.Windows.Forms.BindingSource bindingSourceMetizColList;
        private System.Windows.Forms.BindingSource bindingSourceMarkMetiz;
        private System.ComponentModel.BackgroundWorker bwSaveDXF;
    }
}
