namespace ZalvaNex
{
	using GameDBLibrary;
	
	public static class StageTileCollectorZoneSchema
	{
		public static string TableName = "StageTileCollectorZone";
		
		public static string FieldresourcePath = "resourcePath";
		
		public static string KeyStageTileCollectorCaldodeRes = "StageTileCollectorCaldodeRes";
		
		public static string KeyStageTileCollectorSardinas = "StageTileCollectorSardinas";
		
		public static string KeyStageTileCollectorTaco = "StageTileCollectorTaco";
		
		public static string KeyStageTileCollectorZoneBBQArtichoques = "StageTileCollectorZoneBBQArtichoques";
		
		public static string KeyStageTileCollectorZoneBBQMagret = "StageTileCollectorZoneBBQMagret";
		
		public static string KeyStageTileCollectorZoneBBQSarindas = "StageTileCollectorZoneBBQSarindas";
		
		public static string KeyStageTileCollectorZoneBBQTalla = "StageTileCollectorZoneBBQTalla";
		
		public static string KeyStageTileCollectorZoneBBQYakitori = "StageTileCollectorZoneBBQYakitori";
		
		public static string KeyStageTileCollectorZoneBullabesa = "StageTileCollectorZoneBullabesa";
		
		public static string KeyStageTileCollectorZoneBullabesaSlider = "StageTileCollectorZoneBullabesaSlider";
		
		public static string KeyStageTileCollectorZoneColorPots = "StageTileCollectorZoneColorPots";
		
		public static string KeyStageTileCollectorZoneEmpanada = "StageTileCollectorZoneEmpanada";
		
		public static string KeyStageTileCollectorZoneFrijoles = "StageTileCollectorZoneFrijoles";
		
		public static string KeyStageTileCollectorZoneGazpacho = "StageTileCollectorZoneGazpacho";
		
		public static string KeyStageTileCollectorZoneGenericSlider = "StageTileCollectorZoneGenericSlider";
		
		public static string KeyStageTileCollectorZoneLasagna = "StageTileCollectorZoneLasagna";
		
		public static string KeyStageTileCollectorZoneLasagnaSlider = "StageTileCollectorZoneLasagnaSlider";
		
		public static string KeyStageTileCollectorZoneOkonomiyaki = "StageTileCollectorZoneOkonomiyaki";
		
		public static string KeyStageTileCollectorZoneOkonomiyakiSlider = "StageTileCollectorZoneOkonomiyakiSlider";
		
		public static string KeyStageTileCollectorZonePaella = "StageTileCollectorZonePaella";
		
		public static string KeyStageTileCollectorZoneParisSlider = "StageTileCollectorZoneParisSlider";
		
		public static string KeyStageTileCollectorZoneParrilla = "StageTileCollectorZoneParrilla";
		
		public static string KeyStageTileCollectorZonePizza = "StageTileCollectorZonePizza";
		
		public static string KeyStageTileCollectorZonePizzaSlider = "StageTileCollectorZonePizzaSlider";
		
		public static string KeyStageTileCollectorZoneQuiche = "StageTileCollectorZoneQuiche";
		
		public static string KeyStageTileCollectorZoneQuicheSlider = "StageTileCollectorZoneQuicheSlider";
		
		public static string KeyStageTileCollectorZoneRamen = "StageTileCollectorZoneRamen";
		
		public static string KeyStageTileCollectorZoneRamenSlider = "StageTileCollectorZoneRamenSlider";
		
		public static string KeyStageTileCollectorZoneRatatouille = "StageTileCollectorZoneRatatouille";
		
		public static string KeyStageTileCollectorZoneRatatouilleSlider = "StageTileCollectorZoneRatatouilleSlider";
		
		public static string KeyStageTileCollectorZoneSpaguetti = "StageTileCollectorZoneSpaguetti";
		
		public static string KeyStageTileCollectorZoneSpaguettiSlider = "StageTileCollectorZoneSpaguettiSlider";
		
		public static string KeyStageTileCollectorZoneSushi = "StageTileCollectorZoneSushi";
		
		public static string KeyStageTileCollectorZoneSushiSlider = "StageTileCollectorZoneSushiSlider";
		
		public static string KeyStageTileCollectorZoneTamal = "StageTileCollectorZoneTamal";
		
		public static string KeyStageTileCollectorZoneWater = "StageTileCollectorZoneWater";
	}
}
