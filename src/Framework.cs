namespace BrireRel
{
    using System.ComponentModel;
    using Microsoft.DirectX;
    using BrireRel.AutomataClasses;

    /// <summary>
    /// Машина, автомат, который ею управляет, и его текущее состояние
    /// </summary>
    public static class Framework
    {
        public static readonly Vector2 start = new Vector2(90, 240);// стартовая точка на дороге
        public static Car car = new Car(start);
        public static BindingList<State> states = new BindingList<State>();
        public static BindingList<Connection> connections = new BindingList<Connection>();
        public static int state;// текущее состояние, стартовое - 0

        /// <summary>
        /// Fires the first transition, in list order, of the current state whose conditions equal
        /// the car's input; with none matching nothing changes.
        /// </summary>
        public static void Step(CarField field)
        {
            InputData input = car.getInputData(field);
            foreach (Connection connection in connections)
            {
                if (connection.State1Id == state && connection.leftcloser == input.leftcloser
                    && connection.frontclose == input.frontclose)
                {
                    car.Step(connection.action, field);
                    state = connection.State2Id;
                    return;
                }
            }
        }
    }
}
