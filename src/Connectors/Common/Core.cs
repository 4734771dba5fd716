using System;
using System.Collections.Generic;
using System.Linq;
using RENBERIO.LannoZo.Core;

namespace RENBERIO.LannoZo.Client.Connectors.Common
{
	/// <summary>
	/// Хранитель ИНН
	/// </summary>
	public abstract class Core
	{
		/// <summary>
		/// Shared by all subclasses; filled only by a subclass static constructor, so it stays
		/// empty until one runs.
		/// </summary>
		protected static readonly List<InnKpp> INNs;

		/// <summary>
		/// Статический конструктор
		/// </summary>
		static Core()
		{
			INNs = new List<InnKpp>();
		}

		/// <summary>
		/// Проверяет есть ли искомый ИНН
		/// </summary>
		/// <param name="inn">Искомый ИНН</param>
		/// <param name="lastDate">Дата последней проверки наличия ИНН (необязательный параметр - если известна дата последней проверки отсутвия ИНН)</param>
		/// <returns>true - если ИНН есть в списке проверяемых</returns>
		public static bool containsINN(string inn, string lastDate)
		{
			DateTime? dt = strParceDate(lastDate);

			// A listed INN with no lastDate always matches; a dated one matches only when the
			// given date parses and is on or before the stored date, so an unparsable or empty
			// date never matches it.
			return INNs.Any(a => inn == a.INN && (a.lastDate == null || (!string.IsNullOrEmpty(lastDate) && dt != null && dt <= a.lastDate)));
		}

		/// <summary>
		/// Проверяет есть ли искомый ИНН и КПП
		/// </summary>
		/// <param name="inn">Искомый ИНН</param>
		/// <param name="kpp">Искомый КПП</param>
		/// <returns>true - если ИНН есть в списке проверяемых</returns> 
		public static bool containsINNKPP(string inn, string kpp)
		{
			// Both values must match exactly, case-sensitive; the stored lastDate is ignored here.
			return INNs.Any(a => inn == a.INN && kpp == a.KPP);
		}

		/// <summary>
		/// Преобразование строки в дату
		/// </summary>
		/// <param name="strDate">Строка формата дд.мм.гггг</param>
		/// <returns>Преобразованную дату</returns>
		protected static DateTime? strParceDate(string strDate)
		{
			DateTime date;
			// Parsing is exact and culture-bound; any other layout, including null or empty input,
			// yields null instead of throwing.
			if (DateTime.TryParseExact(strDate, "dd.MM.yyyy", B2Culture.ClientCulture, System.Globalization.DateTimeStyles.None, out date))
				return date;

			return null;
		}
	}
}
