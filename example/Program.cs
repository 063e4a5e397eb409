/*
 * Prints, for each argument name, the feature ID it translates to and that ID's numeric code.
 */
using System;
using NSSModel;

class Program {
	static void Main(string[] args) {
		foreach (var name in args) {
			var feature = new NSSFeature(NSSFeature.TranslateFeatureName(name));
			Console.WriteLine("{0} -> {1} ({2})", name, feature.m_FeatureID, NSSFeature.TranslateFeatureID(feature.m_FeatureID));
		}
	}
}
