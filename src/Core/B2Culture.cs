using System.Globalization;

namespace RENBERIO.LannoZo.Core
{
	/// <summary>
	/// Культура клиента
	/// </summary>
	public static class B2Culture
	{
		/// <summary>
		/// Культура клиента (ru-RU)
		/// </summary>
		public static readonly CultureInfo ClientCulture = CultureInfo.GetCultureInfo("ru-RU");
	}
}
