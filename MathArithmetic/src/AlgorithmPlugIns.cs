/*
 * Uses MEF to collect every IAlgorithm export from the running assembly and from assemblies in the
 * current working directory.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Reflection;

namespace MathArithmetic
{
	public class AlgorithmPlugIns
	{
		public void FindAllAlgorithmObjs()
		{
			var catalog = new DirectoryCatalog(Environment.CurrentDirectory);
			var thisAssemblyCatalog = new AssemblyCatalog(Assembly.GetExecutingAssembly());

			var catalogs = new AggregateCatalog(catalog, thisAssemblyCatalog);
			var container = new CompositionContainer(catalogs);

			// This call fills AlgorithmObjs, which stays null until FindAllAlgorithmObjs runs.
			container.ComposeParts(this);
		}

		[ImportMany(typeof(IAlgorithm))]
		public System.Collections.Generic.List<IAlgorithm> AlgorithmObjs;
	}
}
