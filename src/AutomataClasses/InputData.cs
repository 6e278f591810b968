namespace BrireRel.AutomataClasses
{
    using System;

    /// <summary>
    /// Входное воздействие: показания датчиков машины
    /// </summary>
    [Serializable]
    public class InputData
    {
        public bool leftcloser;// помеха слева ближе помехи справа
        public bool frontclose;// помеха спереди ближе дистанции безопасности
    }
}
