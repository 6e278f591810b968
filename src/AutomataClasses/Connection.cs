/*
 * Describes one transition of a state machine: the state it leaves, the state it enters, the input
 * flags that trigger it and the output action. Attributes lay these out for editing in a
 * PropertyGrid, and the input flags are stored in an InputData object but shown as flat
 * properties.
 */
using System;
using System.Windows.Forms;

namespace BrireRel.AutomataClasses
{
	/// <summary>
	/// Связь между 2 состояниями
	/// </summary>
	[Serializable]
	public class Connection
	{
		/// <summary>
		/// Both input properties read and write through this object, and the constructor creates
		/// it, so assigning null here makes those properties throw.
		/// </summary>
		public InputData Data;

		#region Поля для Properties
        
		#region input
		[System.ComponentModel.Category("Входное воздействие")]
		[System.ComponentModel.DisplayName("Помеха слева преобладает")]
		[System.ComponentModel.Description("Установите в true если переход должен осуществляться при условии, что помеха слева ближе помехи справа")]
		public bool leftcloser
		{
			get { return Data.leftcloser; }
			set { Data.leftcloser = value; }
		}

		[System.ComponentModel.Category("Входное воздействие")]
		[System.ComponentModel.Description("Установите в true если переход должен осуществляться при условии, что помеха спереди ближе параметра \"Безопасность\"")]
		[System.ComponentModel.DisplayName("Помеха спереди")]
		public bool frontclose
		{
			get { return Data.frontclose; }
			set { Data.frontclose = value; }
		}
		#endregion

		#region state1-2
		/// <summary>
		/// Индекс начального состояния
		/// </summary>
		private int _state1Id;
		/// <summary>
		/// Индекс результирующего состояния
		/// </summary>
		private int _state2Id;

		/// <summary>
		/// ReadOnly only blocks editing in the grid, so code can still set the source state, while
		/// the target state stays editable there.
		/// </summary>
		[System.ComponentModel.Category("Переход")]
		[System.ComponentModel.ReadOnly(true)]
		[System.ComponentModel.DisplayName("Из состояния")]
		[System.ComponentModel.Description("Идентификатор исходного состояния автомата")]
		public int State1Id
		{
			get { return _state1Id; }
			set { _state1Id = value; }
		}
        
		[System.ComponentModel.Description("Идентификатор результирующего состояния автомата")]
		[System.ComponentModel.DisplayName("В состояние")]
		[System.ComponentModel.Category("Переход")]
		public int State2Id
		{
			get { return _state2Id; }
			set { _state2Id = value; }
		}
		#endregion state1-2

		/// <summary>
		/// Действие
		/// </summary>
		private Action _action;
		// Категория не совпадает с именем свойства: такую категорию PropertyGrid в Mono не показывает
		[System.ComponentModel.Category("Выходное воздействие")]
		[System.ComponentModel.DisplayName("Действие")]
		public Action action
		{
			get { return _action; }
			set { _action = value; }
		}
		#endregion

		/// <summary>
		/// Private, so code outside this class gets new transitions from GetConnection, which runs
		/// this constructor and so always has Data set.
		/// </summary>
		private Connection()
		{
			Data = new InputData();
		}
        
		/// <summary>
		/// Создаёт связь между двумя состояниями
		/// </summary>
		public static Connection GetConnection(State state1, State state2)
		{
			// Only the Ids are copied, not the State objects, so a null state throws here.
			return new Connection
				{
					_state1Id = state1.Id,
					_state2Id = state2.Id
				};
		}

		/// <summary>
		/// Строка перехода в списке переходов
		/// </summary>
		public override string ToString()
		{
			// For example, states 3 and 5 with both flags true give "3 -> 5: … (слева True,
			// спереди True)", and a null action formats as empty text.
			return string.Format("{0} -> {1}: {2} (слева {3}, спереди {4})", State1Id, State2Id, action, leftcloser, frontclose);
		}
	}
}
