namespace BrireRel
{
    using Microsoft.DirectX;
    using BrireRel.AutomataClasses;

    /// <summary>
    /// Машина, которую рисует поле
    /// </summary>
    public static class Framework
    {
        public static readonly Vector2 start = new Vector2(90, 240);// стартовая точка на дороге
        public static Car car = new Car(start);
    }
}
