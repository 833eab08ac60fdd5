/// <summary>
/// クエスト用一時ステータス
/// </summary>
public interface ITempQuestStatus
{
}
