using System;
namespace NSSModel {
	public class NSSFeature {
		public enum FeatureID {
			kNSSServer_Feature_None,
			kNSSServer_Feature_ScreenMirror,
			kNSSServer_Feature_Cam
		}

		// Feature Information, for accessing by features.
		public NSSFeature.FeatureID m_FeatureID;
		public NSSServer m_nSSServer;

		public static uint TranslateFeatureID(NSSFeature.FeatureID id) {
			switch (id) {
				case FeatureID.kNSSServer_Feature_None:
					return (0u);

				case FeatureID.kNSSServer_Feature_ScreenMirror:
					return (1u);

				case FeatureID.kNSSServer_Feature_Cam:
					return (2u);

				// Values outside the enum, possible through a cast, share code 0 with None.
				default:
					return (0u);
			}
		}

		public static NSSFeature.FeatureID TranslateFeatureName(String FeatureName) {
			// Names must match exactly, case included; a null or unknown name yields None. The
			// desktop name maps to screen mirroring.
			if (FeatureName == "PM_Feature_Desktop")
				return (NSSFeature.FeatureID.kNSSServer_Feature_ScreenMirror);

			if (FeatureName == "PM_Feature_Cam")
				return (NSSFeature.FeatureID.kNSSServer_Feature_Cam);

			return (NSSFeature.FeatureID.kNSSServer_Feature_None);
		}

		///	Create a feature instance of the corresponding typeFeatureID
		public NSSFeature(NSSFeature.FeatureID id) {
			this.m_FeatureID = id;
			// The default server is captured once, when the feature is created.
			this.m_nSSServer = NSSServer.GetDefaultNSSServer();
		}

		///	Call this function when the feature is about to start.
		public virtual void OnFeatureStart() {
		}

		///	Call this function when the feature has started.
		public virtual void OnFeatureDidStart() {
		}

		///	Call this function when the feature is about to restart.
		public virtual void OnFeatureRestart() {
		}

		///	Call this function when the feature has restarted.
		public virtual void OnFeatureDidRestart() {
		}

		///	Call this function when the feature is about to stop.
		public virtual void OnFeatureStop() {
		}

		///	Call this function when the feature has stopped.
		public virtual void OnFeatureDidStop() {
		}
	}
}
