namespace BrireRel
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.carField = new CarField();
            this.statesLabel = new Label();
            this.statesList = new ListBox();
            this.addStateButton = new Button();
            this.connectionsLabel = new Label();
            this.connectionsList = new ListBox();
            this.addConnectionButton = new Button();
            this.propertyGrid = new PropertyGrid();
            this.mspdLabel = new Label();
            this.mspdNumeric = new NumericUpDown();
            this.manLabel = new Label();
            this.manNumeric = new NumericUpDown();
            this.accLabel = new Label();
            this.accNumeric = new NumericUpDown();
            this.brkLabel = new Label();
            this.brkNumeric = new NumericUpDown();
            this.safeLabel = new Label();
            this.safeNumeric = new NumericUpDown();
            this.startButton = new Button();
            this.stopButton = new Button();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // carField
            // 
            this.carField.Location = new Point(0, 0);
            this.carField.Name = "carField";
            this.carField.Size = new Size(640, 480);
            // 
            // statesLabel
            // 
            this.statesLabel.Location = new Point(650, 5);
            this.statesLabel.Name = "statesLabel";
            this.statesLabel.Size = new Size(260, 18);
            this.statesLabel.Text = "Состояния";
            // 
            // statesList
            // 
            this.statesList.DisplayMember = "Id";
            this.statesList.Location = new Point(650, 25);
            this.statesList.Name = "statesList";
            this.statesList.Size = new Size(260, 120);
            // 
            // addStateButton
            // 
            this.addStateButton.Location = new Point(650, 150);
            this.addStateButton.Name = "addStateButton";
            this.addStateButton.Size = new Size(260, 25);
            this.addStateButton.Text = "Добавить состояние";
            this.addStateButton.Click += new System.EventHandler(this.addStateButton_Click);
            // 
            // connectionsLabel
            // 
            this.connectionsLabel.Location = new Point(650, 185);
            this.connectionsLabel.Name = "connectionsLabel";
            this.connectionsLabel.Size = new Size(260, 18);
            this.connectionsLabel.Text = "Переходы";
            // 
            // connectionsList
            // 
            this.connectionsList.Location = new Point(650, 205);
            this.connectionsList.Name = "connectionsList";
            this.connectionsList.Size = new Size(260, 240);
            this.connectionsList.SelectedIndexChanged += new System.EventHandler(this.connectionsList_SelectedIndexChanged);
            // 
            // addConnectionButton
            // 
            this.addConnectionButton.Location = new Point(650, 450);
            this.addConnectionButton.Name = "addConnectionButton";
            this.addConnectionButton.Size = new Size(260, 25);
            this.addConnectionButton.Text = "Добавить переход";
            this.addConnectionButton.Click += new System.EventHandler(this.addConnectionButton_Click);
            // 
            // propertyGrid
            // 
            this.propertyGrid.Location = new Point(920, 5);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.Size = new Size(240, 255);
            this.propertyGrid.PropertyValueChanged += new PropertyValueChangedEventHandler(this.propertyGrid_PropertyValueChanged);
            // 
            // mspdLabel
            // 
            this.mspdLabel.Location = new Point(920, 272);
            this.mspdLabel.Name = "mspdLabel";
            this.mspdLabel.Size = new Size(150, 18);
            this.mspdLabel.Text = "Максимальная скорость";
            // 
            // mspdNumeric
            // 
            this.mspdNumeric.Location = new Point(1080, 270);
            this.mspdNumeric.Name = "mspdNumeric";
            this.mspdNumeric.Size = new Size(80, 20);
            this.mspdNumeric.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // manLabel
            // 
            this.manLabel.Location = new Point(920, 300);
            this.manLabel.Name = "manLabel";
            this.manLabel.Size = new Size(150, 18);
            this.manLabel.Text = "Манёвренность";
            // 
            // manNumeric
            // 
            this.manNumeric.Location = new Point(1080, 298);
            this.manNumeric.Name = "manNumeric";
            this.manNumeric.Size = new Size(80, 20);
            this.manNumeric.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // accLabel
            // 
            this.accLabel.Location = new Point(920, 328);
            this.accLabel.Name = "accLabel";
            this.accLabel.Size = new Size(150, 18);
            this.accLabel.Text = "Ускорение";
            // 
            // accNumeric
            // 
            this.accNumeric.Location = new Point(1080, 326);
            this.accNumeric.Name = "accNumeric";
            this.accNumeric.Size = new Size(80, 20);
            this.accNumeric.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // brkLabel
            // 
            this.brkLabel.Location = new Point(920, 356);
            this.brkLabel.Name = "brkLabel";
            this.brkLabel.Size = new Size(150, 18);
            this.brkLabel.Text = "Торможение";
            // 
            // brkNumeric
            // 
            this.brkNumeric.Location = new Point(1080, 354);
            this.brkNumeric.Name = "brkNumeric";
            this.brkNumeric.Size = new Size(80, 20);
            this.brkNumeric.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // safeLabel
            // 
            this.safeLabel.Location = new Point(920, 384);
            this.safeLabel.Name = "safeLabel";
            this.safeLabel.Size = new Size(150, 18);
            this.safeLabel.Text = "Безопасность";
            // 
            // safeNumeric
            // 
            this.safeNumeric.Location = new Point(1080, 382);
            this.safeNumeric.Name = "safeNumeric";
            this.safeNumeric.Size = new Size(80, 20);
            this.safeNumeric.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // startButton
            // 
            this.startButton.Location = new Point(920, 420);
            this.startButton.Name = "startButton";
            this.startButton.Size = new Size(115, 30);
            this.startButton.Text = "Старт";
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.Location = new Point(1045, 420);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new Size(115, 30);
            this.stopButton.Text = "Стоп";
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // timer
            // 
            this.timer.Interval = 50;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // MainForm
            // 
            this.ClientSize = new Size(1170, 485);
            this.Controls.Add(this.carField);
            this.Controls.Add(this.statesLabel);
            this.Controls.Add(this.statesList);
            this.Controls.Add(this.addStateButton);
            this.Controls.Add(this.connectionsLabel);
            this.Controls.Add(this.connectionsList);
            this.Controls.Add(this.addConnectionButton);
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.mspdLabel);
            this.Controls.Add(this.mspdNumeric);
            this.Controls.Add(this.manLabel);
            this.Controls.Add(this.manNumeric);
            this.Controls.Add(this.accLabel);
            this.Controls.Add(this.accNumeric);
            this.Controls.Add(this.brkLabel);
            this.Controls.Add(this.brkNumeric);
            this.Controls.Add(this.safeLabel);
            this.Controls.Add(this.safeNumeric);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.stopButton);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "MainForm";
            this.Text = "Автомат управления машиной";
            this.ResumeLayout(false);
        }

        #endregion

        private CarField carField;
        private Label statesLabel;
        private ListBox statesList;
        private Button addStateButton;
        private Label connectionsLabel;
        private ListBox connectionsList;
        private Button addConnectionButton;
        private PropertyGrid propertyGrid;
        private Label mspdLabel;
        private NumericUpDown mspdNumeric;
        private Label manLabel;
        private NumericUpDown manNumeric;
        private Label accLabel;
        private NumericUpDown accNumeric;
        private Label brkLabel;
        private NumericUpDown brkNumeric;
        private Label safeLabel;
        private NumericUpDown safeNumeric;
        private Button startButton;
        private Button stopButton;
        private System.Windows.Forms.Timer timer;
    }
}
