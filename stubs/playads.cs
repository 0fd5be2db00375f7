// Plain stand-in for the game's Android ad plugin, reached through AndroidJavaObject. It asks no ad network.
namespace com.example.googleplayplugin {
	public class playads {
		string unitId;
		public void playintads (string id){ unitId = id; }
		/// <summary>
		/// Loaded once any id is set.
		/// </summary>
		public bool isInterstitialLoaded (){ return unitId != null; }
		public void displayInterstitial (){ System.Console.WriteLine("Interstitial shown: " + unitId); }
	}
}
