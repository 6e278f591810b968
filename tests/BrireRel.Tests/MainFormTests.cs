/*
 * Drives MainForm through its real controls and checks the effect on the shared Framework lists
 * and state. Each test gets a fresh, shown form and cleared lists, and the form is disposed
 * afterwards.
 */
namespace BrireRel.Tests
{
    using System.Diagnostics;
    using System.Windows.Forms;
    using BrireRel.AutomataClasses;
    using Xunit;

    [Collection("Framework")]
    public class MainFormTests : System.IDisposable
    {
        private readonly MainForm form = new MainForm();

        public MainFormTests()
        {
            // Clearing after the form is built keeps the list boxes bound, because these are the
            // same BindingList objects.
            Framework.states.Clear();
            Framework.connections.Clear();
            // The form is shown because Button.PerformClick only clicks a control that is visible
            // and enabled.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches nested controls too; a missing name makes the [0] index throw.
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ButtonsAddStatesAndTransitionsOfTheSelectedState()
        {
            Find<Button>("addStateButton").PerformClick();
            Find<Button>("addStateButton").PerformClick();
            Assert.Equal(new[] { 0, 1 }, new[] { Framework.states[0].Id, Framework.states[1].Id });

            ListBox states = Find<ListBox>("statesList");
            // With no row selected, the add-transition button must add nothing.
            states.SelectedIndex = -1;
            Find<Button>("addConnectionButton").PerformClick();
            Assert.Empty(Framework.connections);

            states.SelectedIndex = 1;
            Find<Button>("addConnectionButton").PerformClick();
            Connection connection = Assert.Single(Framework.connections);
            Assert.Equal(1, connection.State1Id);
            Assert.Equal(1, connection.State2Id);
            // Adding a transition selects its row, and that selection hands it to the property
            // grid.
            Assert.Same(connection, Find<PropertyGrid>("propertyGrid").SelectedObject);
        }

        [Fact]
        public void StartAndTimerDriveTheCarUnderTheAutomaton()
        {
            Find<Button>("addStateButton").PerformClick();
            Find<ListBox>("statesList").SelectedIndex = 0;
            Find<Button>("addConnectionButton").PerformClick();
            // Both clicks add a 0 → 0 transition from the selected state 0; the loop and the id
            // changes below rewire them into the chain 0 → 1 → 2.
            Find<Button>("addConnectionButton").PerformClick();
            // 0 -> 1 -> 2 с разгоном; из состояния 2 переходов нет
            foreach (Connection connection in Framework.connections)
            {
                connection.leftcloser = true;
                connection.action = Action.accelerate;
            }
            Framework.connections[0].State2Id = 1;
            Framework.connections[1].State1Id = 1;
            Framework.connections[1].State2Id = 2;
            Find<NumericUpDown>("accNumeric").Value = 5;
            CarField field = Find<CarField>("carField");
            // The expected car makes the same two accelerating steps with acceleration 5 that two
            // timer ticks should produce.
            Car expected = new Car(Framework.start);
            expected.set_acc(5);
            expected.Step(Action.accelerate, field);
            expected.Step(Action.accelerate, field);

            // Старт ставит новую машину на старт и возвращает автомат в состояние 0
            Framework.car.Step(Action.left, field);
            Framework.state = 1;
            Find<Button>("startButton").PerformClick();
            Stopwatch watch = Stopwatch.StartNew();
            // DoEvents pumps messages so timer ticks can run. The loop gives up after 5 seconds if
            // state 2 is never reached.
            while (Framework.state != 2 && watch.ElapsedMilliseconds < 5000)
                Application.DoEvents();
            Find<Button>("stopButton").PerformClick();

            Assert.Equal(2, Framework.state);
            Assert.Equal(expected.getFrontDist(field), Framework.car.getFrontDist(field));
            Assert.True(expected.getFrontDist(field) < new Car(Framework.start).getFrontDist(field));
            // State 0 is restored after Stop. If the timer still ticked during the next 300 ms,
            // the first transition would move the state to 1.
            Framework.state = 0;
            watch.Restart();
            while (watch.ElapsedMilliseconds < 300)
                Application.DoEvents();
            Assert.Equal(0, Framework.state);
        }
    }
}
