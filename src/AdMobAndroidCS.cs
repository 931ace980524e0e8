using UnityEngine;

/// <summary>
/// AdMob ad vertical position.
/// </summary>
public enum AdVerticalPosition
{
	/** Align the ad view to the vertical center of the screen. */
  	CENTER_VERTICAL = 0,
  	/** Align the ad view to the top of the screen. */
  	TOP = 1,
  	/** Align the ad view to the bottom of the screen. */
  	BOTTOM = 2
};

/// <summary>
/// AdMob ad horizontal position.
/// </summary>
public enum AdHorizontalPosition
{  
	/** Align the ad view to the center of the screen. */
	CENTER_HORIZONTAL = 0,
	/** Align the ad view to the left of the screen. */
	LEFT = 1,
	/** Align the ad view to the right of the screen. */
	RIGHT = 2
};


/// <summary>
/// AdMob ad sizes.
/// </summary>
public enum AdSize
{
	/** Standard banner size. */
	BANNER = 0,
	/** IAB medium rectangle size. */
	IAB_MRECT = 1,
	/** IAB full-size banner size. */
	IAB_BANNER = 2,
	/** IAB leaderboard size. */
	IAB_LEADERBOARD = 3,
	/** Smart size. */
	SMART_BANNER = 4
};


/// <summary>
/// Preview appearance of the ad view.
/// </summary>
public enum AdMockupStyle
{
	DARK = 0, LIGHT = 1
}

public enum AdOrientation
{
	HORIZONTAL = 0, VERTICAL = 1
}

/// <summary>
/// Zero-based: January is 0, December is 11.
/// </summary>
public enum AdMonth
{
	/** Constant Value: 0 (0x00000000) */
	JANUARY = 0,
	/** Constant Value: 1 (0x00000001) */
	FEBRUARY = 1,
	/** Constant Value: 2 (0x00000002) */
	MARCH = 2,
	/** Constant Value: 3 (0x00000003) */
	APRIL = 3,
	/** Constant Value: 4 (0x00000004) */
	MAY = 4,
	/** Constant Value: 5 (0x00000005) */
	JUNE = 5,
	/** Constant Value: 6 (0x00000006) */
	JULY = 6,
	/** Constant Value: 7 (0x00000007) */
	AUGUST = 7,
	/** Constant Value: 8 (0x00000008) */
	SEPTEMBER = 8,
	/** Constant Value: 9 (0x00000009) */
	OCTOBER = 9,
	/** Constant Value: 10 (0x0000000a) */
	NOVEMBER = 10,
	/** Constant Value: 11 (0x0000000b) */
	DECEMBER = 11
}

/// <summary>
/// Unknown is 0, the default.
/// </summary>
public enum AdGender
{
	/** Constant Value: 0 (0x00000000) */
	UNKNOWN = 0,
	/** Constant Value: 1 (0x00000001) */
	MALE = 1,
	/** Constant Value: 2 (0x00000002) */
	FEMALE = 2
}
