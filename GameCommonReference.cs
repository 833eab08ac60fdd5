/// <summary>
/// ゲーム共通参照
/// </summary>
public static class GameCommonReference
{
    /// <summary>
    /// クエストユニットマネージャ. 対戦シーンがステージ開始前に設定する.
    /// </summary>
    public static GameQuestUnitManager QuestUnitManager { get; set; }
}
