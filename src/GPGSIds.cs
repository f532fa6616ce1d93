/// <summary>
/// Holds compile-time string constants for two leaderboards and five achievements, so callers refer
/// to each identifier through a named field rather than repeating its literal string in several
/// places.
/// </summary>
public static class GPGSIds {
	public const string leaderboard_desert = "LEADERBOARD_DESERT_ID";
	public const string achievement_macho = "ACHIEVEMENT_MACHO_ID";
	public const string achievement_police_patrol = "ACHIEVEMENT_POLICE_PATROL_ID";
	public const string achievement_king_of_the_desert = "ACHIEVEMENT_KING_OF_THE_DESERT_ID";
	public const string achievement_best_nimble_lucky = "ACHIEVEMENT_BEST_NIMBLE_LUCKY_ID";
	public const string leaderboard_port = "LEADERBOARD_PORT_ID";
	public const string achievement_gas_station = "ACHIEVEMENT_GAS_STATION_ID";
}
