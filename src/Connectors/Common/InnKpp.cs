using System;

namespace RENBERIO.LannoZo.Client.Connectors.Common
{
	/// <summary>
	/// Результат проверки ИНН
	/// </summary>
	public struct InnKpp
	{
		/// <summary>
		/// ИНН
		/// </summary>
		public string INN;

		/// <summary>
		/// КПП
		/// </summary>
		public string KPP;

		/// <summary>
		/// Название юр. лица
		/// </summary>
		public string Name;

		/// <summary>
		/// Дата последней проверки
		/// </summary>
		public DateTime? lastDate;
	}
}
