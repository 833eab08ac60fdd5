/// <summary>
/// インゲームデータ管理クラス
/// </summary>
public static class GameInGameDataManager
{
    /// <summary>
    /// Created once and never replaced, so every GetPlayerData call returns this same object and
    /// all callers share its state.
    /// </summary>
    private static readonly GamePlayerData playerData = new GamePlayerData();

    /// <summary>
    /// Likewise shared: each GetTempQuestStatus call returns this one instance.
    /// </summary>
    private static readonly ITempQuestStatus tempQuestStatus = new TempQuestStatus();

    /// <summary>
    /// プレイヤーデータ取得
    /// </summary>
    public static GamePlayerData GetPlayerData()
    {
        return playerData;
    }

    /// <summary>
    /// クエスト用一時ステータス取得
    /// </summary>
    public static ITempQuestStatus GetTempQuestStatus()
    {
        return tempQuestStatus;
    }
}
