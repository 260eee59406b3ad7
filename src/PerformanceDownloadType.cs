/// <summary>
/// Download and load categories grouped by thousands: 1–2 app level, 1001 UI root, 2001–2201
/// panels, 3001 scale, 4001–4002 links, 5001–6008 Flux sequences and files, 7001–7003 sound, 8001
/// asset loading.
/// </summary>
public enum PerformanceDownloadType
{
	None = 0,
	App = 1,
	LoadOnly = 2,
	UIRoot_RenderTex = 1001,
	UIPanel_Main = 2001,
	UIPanel_Main_Narration = 2002,
	UIPanel_RenderTex = 2101,
	UIPanel_RenderTex_ShowSpotLight = 2102,
	UIPanel_3D = 2201,
	All_CtrlScale = 3001,
	Link_SdChr = 4001,
	Link_Obj = 4002,
	FluxSeqAll = 5001,
	FluxSeqList = 5002,
	FluxSoundFile = 6001,
	FluxMessageInfoFile = 6002,
	FluxMessageDataFile = 6003,
	FluxEmoIconFile = 6004,
	FluxNarrationFile = 6005,
	FluxVoiceFile = 6006,
	FluxShowLabelInfoFile = 6007,
	FluxShowLabelDataFile = 6008,
	Sound_Start = 7001,
	Sound_Main = 7002,
	Sound_End = 7003,
	AssetResLoad = 8001,	// 親を持たないアセット
}
