/*
 * Checks name-to-ID and ID-to-code translation, including case, null and out-of-range input, and
 * that features share the default server and dispatch their start hook virtually.
 */
using NSSModel;
using Xunit;
using static NSSModel.NSSFeature;

public class NSSFeatureTests {
	/// <summary>
	/// Sets a flag on start so that a call made through a base reference can be seen.
	/// </summary>
	class StartingFeature : NSSFeature {
		public bool m_started;
		public StartingFeature() : base(FeatureID.kNSSServer_Feature_Cam) { }
		public override void OnFeatureStart() { m_started = true; }
	}

	[Fact]
	public void NamesGiveIds() {
		Assert.Equal(FeatureID.kNSSServer_Feature_ScreenMirror, TranslateFeatureName("PM_Feature_Desktop"));
		Assert.Equal(FeatureID.kNSSServer_Feature_Cam, TranslateFeatureName("PM_Feature_Cam"));
		// Lowercase input gives None, so name lookup is case-sensitive.
		Assert.Equal(FeatureID.kNSSServer_Feature_None, TranslateFeatureName("pm_feature_cam"));
		Assert.Equal(FeatureID.kNSSServer_Feature_None, TranslateFeatureName(null));
	}

	[Fact]
	public void IdsGiveWireCodes() {
		Assert.Equal(0u, TranslateFeatureID(FeatureID.kNSSServer_Feature_None));
		Assert.Equal(1u, TranslateFeatureID(FeatureID.kNSSServer_Feature_ScreenMirror));
		Assert.Equal(2u, TranslateFeatureID(FeatureID.kNSSServer_Feature_Cam));
		// An undefined enum value falls back to 0, the same code as None.
		Assert.Equal(0u, TranslateFeatureID((FeatureID)7));
	}

	[Fact]
	public void FeatureHoldsDefaultServerAndReachesOverride() {
		var feature = new StartingFeature();
		NSSFeature asBase = feature;
		Assert.Equal(FeatureID.kNSSServer_Feature_Cam, feature.m_FeatureID);
		Assert.Same(NSSServer.GetDefaultNSSServer(), feature.m_nSSServer);
		// An unrelated feature gets the same server instance.
		Assert.Same(feature.m_nSSServer, new NSSFeature(FeatureID.kNSSServer_Feature_None).m_nSSServer);
		asBase.OnFeatureStart();
		Assert.True(feature.m_started);
	}
}
