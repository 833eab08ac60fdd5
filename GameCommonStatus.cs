/// <summary>
/// ゲーム共通ステータス
/// </summary>
public class GameCommonStatus
{
    /// <summary>
    /// ステージクリア状態
    /// </summary>
    public enum GameStageClearState
    {
    }
}
