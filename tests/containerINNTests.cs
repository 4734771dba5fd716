/*
 * Checks the static containerINN lookups: containsINN date handling directly, and containsINNKPP
 * by reflection on a copy of its assembly in another load context.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;
using RENBERIO.LannoZo.Client.Connecors.ImportFromPreviouslyExportedExcelFile;
using Xunit;

public class containerINNTests
{
	[Fact]
	public void ContainsInn_UndatedEntryMatchesAnyDate_UnknownInnNever()
	{
		Assert.True(containerINN.containsINN("7725088527", "01.01.2099"));
		Assert.True(containerINN.containsINN("7725088527", null));
		Assert.False(containerINN.containsINN("1234567890", "01.01.2020"));
	}

	[Fact]
	public void ContainsInn_DatedEntryMatchesUpToItsDateOnly()
	{
		Assert.True(containerINN.containsINN("7750005588", "31.12.2023"));
		Assert.True(containerINN.containsINN("7750005588", "01.01.2020"));
		// Matches run up to and including the entry's date.
		Assert.False(containerINN.containsINN("7750005588", "01.01.2024"));
		// An empty date, or one not written as dd.MM.yyyy, is expected not to match.
		Assert.False(containerINN.containsINN("7750005588", ""));
		Assert.False(containerINN.containsINN("7750005588", "2023-12-31"));
	}

	[Fact]
	public void ContainsInnKpp_AsFirstCall_MatchesListedPairOnly()
	{
		// A fresh load context, so that this call is the first one made on containerINN.
		var context = new AssemblyLoadContext(null, true);
		string dir = AppContext.BaseDirectory;
		// Dependencies go into the same context first, so the copy loaded below binds to them
		// there.
		context.LoadFromAssemblyPath(Path.Combine(dir, "RENBERIO.LannoZo.Core.dll"));
		context.LoadFromAssemblyPath(Path.Combine(dir, "RENBERIO.LannoZo.Client.Connectors.Common.dll"));
		var type = context.LoadFromAssemblyPath(typeof(containerINN).Assembly.Location).GetType(typeof(containerINN).FullName);
		// Reflection is needed because this type differs from the compiled-in containerINN;
		// FlattenHierarchy also finds the method if a base class declares it.
		Func<string, string, object> containsINNKPP = (inn, kpp) => type.GetMethod("containsINNKPP", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy).Invoke(null, new object[] { inn, kpp });
		Assert.Equal(true, containsINNKPP("7725088527", "772501001"));
		Assert.Equal(false, containsINNKPP("7725088527", "000000000"));
	}
}
