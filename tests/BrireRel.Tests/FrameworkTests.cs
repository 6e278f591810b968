/*
 * Tests Framework.Step on the shared static state. xUnit builds a new instance for each test, so
 * the constructor clears the transitions and puts a new car at the start in state 0 before every
 * test. The "Framework" collection keeps these tests from running in parallel with MainFormTests,
 * which change the same statics.
 */
namespace BrireRel.Tests
{
    using BrireRel.AutomataClasses;
    using Xunit;

    [Collection("Framework")]
    public class FrameworkTests
    {
        private readonly CarField field = new CarField();

        public FrameworkTests()
        {
            Framework.connections.Clear();
            Framework.car = new Car(Framework.start);
            Framework.state = 0;
        }

        /// <summary>
        /// Builds a transition between states with the given ids, sets its conditions and action,
        /// and appends it, so list order is the order of the calls.
        /// </summary>
        private static void Add(int from, int to, bool leftcloser, bool frontclose, Action action)
        {
            Connection connection = Connection.GetConnection(new State { Id = from }, new State { Id = to });
            connection.leftcloser = leftcloser;
            connection.frontclose = frontclose;
            connection.action = action;
            Framework.connections.Add(connection);
        }

        [Fact]
        public void FirstMatchingTransitionOfTheCurrentStateFires()
        {
            // На старте помеха слева ближе, спереди свободно
            Add(1, 3, true, false, Action.right);
            // At the start the input is leftcloser true, frontclose false. The transition before
            // this one belongs to state 1, this one wants frontclose true, and the next is the
            // first match. The one after it would also match, but it belongs to state 1.
            Add(0, 3, true, true, Action.right);
            Add(0, 1, true, false, Action.left);
            Add(1, 2, true, false, Action.right);
            Car expected = new Car(Framework.start);
            expected.Step(Action.left, field);

            Framework.Step(field);

            Assert.Equal(1, Framework.state);
            Assert.Equal(expected.getFrontDist(field), Framework.car.getFrontDist(field));
        }

        [Fact]
        public void WithNoMatchingTransitionCarAndStateStay()
        {
            // Neither transition matches: the first wants leftcloser false, and the second starts
            // from state 2.
            Add(0, 1, false, false, Action.left);
            Add(2, 1, true, false, Action.left);
            int front = Framework.car.getFrontDist(field);

            Framework.Step(field);

            Assert.Equal(0, Framework.state);
            Assert.Equal(front, Framework.car.getFrontDist(field));
        }
    }
}
