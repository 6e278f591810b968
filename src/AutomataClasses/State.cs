namespace BrireRel.AutomataClasses
{
    using System;

    /// <summary>
    /// Состояние автомата
    /// </summary>
    [Serializable]
    public class State
    {
        public int Id { get; set; }
    }
}
