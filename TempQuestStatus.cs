/// <summary>
/// クエスト用一時ステータス
/// </summary>
public class TempQuestStatus : ITempQuestStatus
{
}
