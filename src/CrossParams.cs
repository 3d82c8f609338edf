using UnityEngine;

/// <summary>
/// All scene swithcing parameters are stored here
/// </summary>
public class CrossParams
{
    /// <summary>
    /// Is player awarded with another chance
    /// </summary>
    public static bool gameReplied { set; get; }
    
    /// <summary>
    /// Is another chance offer available?
    /// </summary>
    public static bool anotherChance { set; get; }

	/// <summary>
	/// Checkpoint X position
	/// </summary>
	public static float checkpointX { set; get; }

	/// <summary>
	/// Checkpoint Y position
	/// </summary>
	public static float checkpointY { set; get; }

	/// <summary>
	/// Last player's Y parent position before checkpoint placing
	/// </summary>
	public static float parentY { set; get; }

    /// <summary>
    /// Current character move speed
    /// </summary>
    public static float moveSpeed { set; get; }

    /// <summary>
    /// How many scores to next speed upgrade
    /// </summary>
    public static float speedIncreaseMilestone { set; get; }

    /// <summary>
    /// Next speed upgrade threshold
    /// </summary>
    public static float speedMilestoneCount { set; get; }

    /// <summary>
    /// How many times we've already seen the video
    /// </summary>
    public static int videoAdTimes { set; get; }
}
