/// <summary>
/// ゲーム定義
/// </summary>
public class GameDefine
{
    /// <summary>
    /// クエスト結果
    /// </summary>
    public enum QuestResult
    {
    }
}
