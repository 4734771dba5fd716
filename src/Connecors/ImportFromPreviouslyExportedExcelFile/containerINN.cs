/*
 * Fills the INN list held by Core with fixed INN/KPP/name entries, some with a last date parsed
 * from dd.MM.yyyy. The static lookups hide Core's and forward to it. Calling them through
 * containerINN runs the static constructor first, so the list is filled before any lookup.
 */
using System.Collections.Generic;

namespace RENBERIO.LannoZo.Client.Connecors.ImportFromPreviouslyExportedExcelFile
{
	using RENBERIO.LannoZo.Client.Connectors.Common;

	/// <summary>
	/// ИНН банков у которых нет запрета 115 и 161 ФЗ
	/// </summary>
	public sealed class containerINN: Core
	{
		/// <summary>
		/// Runs once. Reading INNs first triggers Core's static constructor, so the list already
		/// exists here.
		/// </summary>
		static containerINN()
		{
			INNs.AddRange(new[] {
				new InnKpp                                            { INN = "9900000000", KPP = "990000000", Name = "ТЕСТОВЫЙ",                                           lastDate = null                     },
				new InnKpp /* ОВИОНТ ИНФОРМ */                       { INN = "7725088527", KPP = "772501001", Name = "АО \"ОВИОНТ ИНФОРМ\"",                              lastDate = null                     },
				new InnKpp /* МОСОБЛБАНК */                           { INN = "7750005588", KPP = "997950001", Name = "ПАО МОСОБЛБАНК",                                    lastDate = strParceDate("31.12.2023")   },
				new InnKpp /* Промсвязьбанк */                        { INN = "7744000912", KPP = "997950001", Name = "ПАО \"Промсвязьбанк\"",                              lastDate = strParceDate("30.09.2023")   },
				new InnKpp /* Ингосстрах */                           { INN = "7705042179", KPP = "770501001", Name = "ПАО \"ИНГОССТРАХ\"",                                 lastDate = strParceDate("31.12.2023")   }
	        });
		}

		/// <summary>
		/// With INN 7750005588, a lastDate of "15.12.2023" matches because it is not after
		/// 31.12.2023. "01.01.2024" or an unparseable date does not match. Entries with a null
		/// lastDate match any date.
		/// </summary>
		public static new bool containsINN(string inn, string lastDate)
		{
			return Core.containsINN(inn, lastDate);
		}

		/// <summary>
		/// Both INN and KPP must exactly equal those of one entry.
		/// </summary>
		public static new bool containsINNKPP(string inn, string kpp)
		{
			return Core.containsINNKPP(inn, kpp);
		}
	}
}
