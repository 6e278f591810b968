/*
 * Runs the car automaton from the form. The constructor binds the shared Framework lists of states
 * and transitions to the two list boxes, so additions show up without manual refresh. Selecting a
 * transition puts it in the property grid for editing. Start builds a fresh car from the numeric
 * fields and resets the automaton to state 0; then each timer tick advances Framework by one step
 * and repaints the field until Stop.
 */
namespace BrireRel
{
    using System;
    using System.Windows.Forms;
    using BrireRel.AutomataClasses;

    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            statesList.DataSource = Framework.states;
            connectionsList.DataSource = Framework.connections;
        }

        private void addStateButton_Click(object sender, EventArgs e)
        {
            // Ids follow the list size, so the first state is 0, the automaton's start state, and
            // the ids stay 0, 1, 2… as long as states are only ever added.
            Framework.states.Add(new State { Id = Framework.states.Count });
        }

        private void addConnectionButton_Click(object sender, EventArgs e)
        {
            // With no state selected, SelectedItem is null and no transition is added.
            State state = (State)statesList.SelectedItem;
            if (state == null)
                return;
            // Цель перехода затем меняется в таблице свойств
            Framework.connections.Add(Connection.GetConnection(state, state));
            // Selecting the new row raises SelectedIndexChanged, which puts the transition into
            // the property grid.
            connectionsList.SelectedIndex = Framework.connections.Count - 1;
        }

        private void connectionsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            propertyGrid.SelectedObject = connectionsList.SelectedItem;
        }

        private void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // ResetItem обновляет строку списка в .NET, Invalidate - в Mono
            Framework.connections.ResetItem(connectionsList.SelectedIndex);
            connectionsList.Invalidate();
        }

        private void startButton_Click(object sender, EventArgs e)
        {
            // Each start places a new car at the start point, so a second run does not continue
            // from where the first one stopped.
            Framework.car = new Car(Framework.start);
            Framework.car.set_mspd((float)mspdNumeric.Value);
            Framework.car.set_man((float)manNumeric.Value);
            Framework.car.set_acc((float)accNumeric.Value);
            Framework.car.set_brk((float)brkNumeric.Value);
            Framework.car.set_safe((float)safeNumeric.Value);
            // The state must go back to 0 before the timer starts, or the first tick would fire
            // from whatever state the last run ended in.
            Framework.state = 0;
            timer.Start();
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            timer.Stop();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            Framework.Step(carField);
            carField.Invalidate();
        }
    }
}
