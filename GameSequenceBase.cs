using UnityEngine;

/// <summary>
/// 対戦シーン進行管理クラス
/// </summary>
public class GameSequenceBase : MonoBehaviour
{
    /// <summary>
    /// 初期化
    /// </summary>
    public virtual void Initialize()
    {
    }

    /// <summary>
    /// カットイン
    /// </summary>
    public virtual void CutIn()
    {
    }

    /// <summary>
    /// キャラ配置
    /// </summary>
    public virtual void Layout()
    {
    }

    /// <summary>
    /// プレイヤーターン開始
    /// </summary>
    public virtual void PlayerTurn()
    {
    }

    /// <summary>
    /// プレイヤの攻撃
    /// </summary>
    public virtual void PlayerSlash()
    {
    }

    /// <summary>
    /// エネミーターン開始
    /// </summary>
    public virtual void EnemyTurn()
    {
    }

    /// <summary>
    /// HP、敵味方全滅、戦闘終了の条件チェック
    /// </summary>
    public virtual void ParameterCheck()
    {
    }

    /// <summary>
    /// 次の戦闘に進む時の処理
    /// </summary>
    public virtual void NextBattle()
    {
    }

    /// <summary>
    /// 戦闘終了
    /// </summary>
    public virtual void Result()
    {
    }

    /// <summary>
    /// リザルトの内容表示時の処理
    /// </summary>
    public virtual void ResultContents(GameDefine.QuestResult resultState, GameCommonStatus.GameStageClearState clearState)
    {
    }

    /// <summary>
    /// ゲームオーバー
    /// </summary>
    public virtual void GameOver()
    {
    }

	#region GetClass

	/// <summary>
	/// クエストマネージャ.
	/// </summary>
	protected GameQuestUnitManager QuestManager { get { return GameCommonReference.QuestUnitManager; } }

    /// <summary>
    /// インゲームデータクラス取得
    /// </summary>
    protected GamePlayerData GetInGamePlayerData()
    {
        return GameInGameDataManager.GetPlayerData();
    }

    /// <summary>
    /// バトルオブジェクトコンテナ取得.
    /// </summary>
    protected GameBattleObjectContainer GetBattleObjectContainer()
    {
        // Player data comes from GameInGameDataManager, not from the quest unit manager the
        // container getters below use.
        return this.QuestManager.BattleObjectContainer;
    }

    /// <summary>
    /// バトルオブジェクトコントローラ取得.
    /// </summary>
    protected GameBattleObjectController GetBattleObjectController()
    {
        // The controller is fetched per call like the containers, so hold on to the result only
        // while the quest manager is known not to change.
        return this.QuestManager.BattleObjectController;
    }

    /// <summary>
    /// BG用コンテナ取得
    /// </summary>
    protected GameBGContainer GetBGContainer()
    {
        // Every container getter goes through QuestManager, so each depends on
        // GameCommonReference.QuestUnitManager being set before any stage runs.
        return this.QuestManager.BgContainer;
    }

    /// <summary>
    /// プレイヤーコンテナ取得
    /// </summary>
    protected GamePlayerContainer GetPlayerContainer()
    {
        return this.QuestManager.PlayerContainer;
    }

    /// <summary>
    /// カメラコンテナ取得
    /// </summary>
    protected GameCameraContainer GetCameraContainer()
    {
        return this.QuestManager.CameraContainer;
    }

	/// <summary>
	/// クエスト用ステータス取得.
	/// </summary>
	protected ITempQuestStatus GetTmpQuestStatus()
	{
		// Quest status comes from GameInGameDataManager too, and only through the ITempQuestStatus
		// interface.
		return GameInGameDataManager.GetTempQuestStatus();
	}

	#endregion

}
