#!/usr/bin/env dotnet
#:include ../src/Plugin.cs
// A stand-in for the game, BepInEx, Stratum and OtherLoader.
using System.Collections;

var run = new Plugin().OnRuntime(new() { Stage = { ["h3vr.otherloader"] = (loader, bundle) => $"{loader} {bundle.Name} {bundle.Length}" } });
while (run.MoveNext()) Console.WriteLine(run.Current);

namespace UnityEngine { }

namespace BepInEx
{
	/// <summary>
	/// This stub drops all three arguments, unlike BepInEx, whose BepInPlugin keeps them as its
	/// GUID, Name and Version properties.
	/// </summary>
	public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)] public class BepInDependency : Attribute { public BepInDependency(string guid) { } }
}

namespace Stratum
{
	public struct Empty { }
	public class Stage : Dictionary<string, Func<string, FileInfo, object>> { }
	public class IStageContext<T> { public Stage Stage = new(); }
	public abstract class StratumPlugin
	{
		protected static class Directories { public static DirectoryInfo Resources = new("resources"); }
		protected object? Logger;
		public abstract void OnSetup(IStageContext<Empty> ctx);
		public abstract IEnumerator OnRuntime(IStageContext<IEnumerator> ctx);
	}
}

namespace Stratum.Jobs
{
	public class AssetPipeline<T>(DirectoryInfo root) : List<Func<Stage, object>>
	{
		public void AddAsset(string plugin, string loader, string path) => Add(stage => stage[plugin](loader, new(Path.Combine(root.FullName, path))));
		public Func<Stage, object?, IEnumerator> BuildSequential() => (stage, logger) => this.Select(job => job(stage)).GetEnumerator();
	}
}
