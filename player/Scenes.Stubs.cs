// The track-select and results scenes come with their own issues; these empty builders stand until then.
public static partial class Scenes { static void BuildTrackSelect () {} static void BuildResults () {} }
