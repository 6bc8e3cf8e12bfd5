// Plays the engine's part on frame 300 and runs every job.
UnityEngine.Time.frameCount = 300;
WMFlurryManager.instance.startSession();
WMFlurryManager.instance.fireTestLog();
WMFlurryManager.instance.fireEvent(args[0]);
WMFlurryManager.instance.endSession();
