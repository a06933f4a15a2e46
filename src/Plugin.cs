/*
 * Registers two OtherLoader assets from the plugin's resources directory at runtime, item data
 * before late items, then runs the built pipeline with the current stage and logger.
 */
using System.Collections;
using BepInEx;
using Stratum;
using Stratum.Jobs;
using UnityEngine;


[BepInPlugin("galralio.varmintriflekf2", "VarmintRifleKF2", "1.0.0")]

[BepInDependency("TommySoucy.OtherLoader")]

[BepInDependency("net.h3vr.stratum")]





public sealed class Plugin : StratumPlugin
{
    /// <summary>
    /// Nothing is prepared in this stage; all asset loading happens in OnRuntime.
    /// </summary>
    public override void OnSetup(IStageContext<Empty> ctx)
    {
	}
    public override IEnumerator OnRuntime(IStageContext<IEnumerator> ctx)
    {
	var pipeline = new AssetPipeline<IEnumerator>(Directories.Resources);
	LoadItemData(pipeline);
	LoadLateItems(pipeline);
	// The pipeline is built and invoked at once, and its IEnumerator is returned as this stage's
	// work.
	return pipeline.BuildSequential()(ctx.Stage, Logger);
	}
	
	
	
	
	internal void LoadItemData(AssetPipeline<IEnumerator> pipeline)
    {
	
    pipeline.AddAsset("h3vr.otherloader", "item_data", "varmintriflekf2");
	


	}


   internal void LoadLateItems(AssetPipeline<IEnumerator> pipeline)
    {

	
	pipeline.AddAsset("h3vr.otherloader", "item_first_late", "late_varmintriflekf2");
	

	}

}
