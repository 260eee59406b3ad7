/*
 * Parses the story scenario rows into command lists grouped by label and executes them one per
 * frame. startScenario resets state and starts CoStartScenario, which parses every row in
 * CoPrepareScenario, initialises history and jumps to "StartLabel" before starting
 * CoScenarioCommand. That loop reads the command at _scenarioLabel and _scenarioLine, waits while
 * isDialog is set, advances the line, executes the command and usually yields a frame, until
 * isPlayingScenario turns false; setJumpLabel moves the position it reads next.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class StoryScenarioPlayer : MonoBehaviour {

	StoryScenarioDataList _storyScenarioDataList = null;
	StoryCommandBase _command = null;
	List<StoryCommandBase> _commandList = null;
	Dictionary<string, List<StoryCommandBase>> _commandDictionary = null;
	string _scenarioLabel = null;
	int _scenarioLine = 0;
	static float _deltaTime { get; set; }
	static float _nowTime { get; set; }
	static float _beforeTime { get; set; }
	bool _historyFlag = false;
	bool _isWaitLoading = false;

	bool _isEndScenario = false;
	bool _isPlayingScenario = false;

	public bool isAuto = false;
	public bool isResult = false;
	public bool waitSkipFlag = false;
	public bool isDialog = true;

	/// <summary>
	/// The last clear, continue or end command found while parsing; executed in place of the
	/// scenario when isResult is set.
	/// </summary>
	StoryCommandBase _endCommand = null;

#region Getter/Setter

	StoryEngine storyEngine {
		get{ return GetComponent<StoryEngine>(); }
	}

	public string scenarioLabel {
		get{ return _scenarioLabel; }
	}

	public int scenarioLine {
		get{ return _scenarioLine; }
	}

	public bool isWaitLoading {
		get { return _isWaitLoading; }
	}

	public bool isEndScenario {
		get{ return _isEndScenario; }
	}

	public bool isPlayingScenario {
		get{ return _isPlayingScenario; }
		set{ _isPlayingScenario = value; }
	}

#endregion

#region APIメソッド

	public void startScenario() {
		storyEngine.storyUIManager.MakeButton();
		Init();
		StartCoroutine(CoStartScenario());
	}

#endregion

#region Coroutineメソッド

	IEnumerator CoPrepareScenario() {
		_commandList = new List<StoryCommandBase>();
		_commandDictionary = new Dictionary<string, List<StoryCommandBase>>();
		_scenarioLine = 0;

		_storyScenarioDataList = new StoryScenarioDataList();
		_storyScenarioDataList = storyEngine.dataLoader.storyScenarioDataList;

		App.AssertFatal(_storyScenarioDataList.mScenarioDataList != null, "Scenario data is missing");

		int _maxScenario = _storyScenarioDataList.mScenarioDataList.Count;
		for (int i = 0; i < _maxScenario; ++i) {

			// _scenarioLine equals i here and serves as the row index; CoStartScenario resets it
			// to 0 afterwards.
			_command = StoryCommandParser.CreateCommand(_storyScenarioDataList.mScenarioDataList[_scenarioLine]);

			if (_command != null) {

				// A labelled command starts a new group: commands gathered so far are stored under
				// the previous label, and the label command itself joins no list; a label that
				// appears twice with commands makes Dictionary.Add throw.
				if( !string.IsNullOrEmpty(_command.GetScenarioLabel()) ) {
					if( _commandList.Count > 0 ) {
						_commandDictionary.Add (_scenarioLabel, _commandList);
					}
					_commandList = new List<StoryCommandBase>();
					_scenarioLabel = _command.GetScenarioLabel();
				}
				else {

					// Compared by ToString text; a later match replaces an earlier one, so the
					// last such command wins.
					if (_command.ToString() == "StoryCommandStoryClear") {
						_endCommand = _command;
					}
					else if (_command.ToString() == "StoryCommandStoryContinue") {
						_endCommand = _command;
					}
					else if (_command.ToString() == "StoryCommandStoryEnd") {
						_endCommand = _command;
					}

					_commandList.Add(_command);
				}
			}

			_scenarioLine++;
		}

		// Stores the final group, which no following label would flush.
		if( _commandList.Count > 0 ) {
			_commandDictionary.Add (_scenarioLabel, _commandList);
		}

		yield return 0;
	}

	//シナリオを開始する
	IEnumerator CoStartScenario() {
		isPlayingScenario = true;

		// Parsing must finish first, since the loop looks the jump label up in _commandDictionary.
		yield return StartCoroutine(CoPrepareScenario());

		storyEngine.historyManager.init();
		_scenarioLine = 0;
		setJumpLabel("StartLabel");
		StartCoroutine(CoScenarioCommand());

		yield return 0;
	}

	//シナリオコマンド実行
	IEnumerator CoScenarioCommand() {
		do {
			if (isResult) _command = _endCommand;
			else {

				// A missing label ends the loop and falls through to endScenario; a line past the
				// list end makes the indexer throw.
				if( _commandDictionary.TryGetValue (_scenarioLabel, out _commandList) == true  ) {
					_command = _commandList[_scenarioLine];
					if( _command == null ) {
						App.LogFatal("command is null");
						break;
					}
				}
				else{
					App.LogFatal("_scenarioLabel is null");
					break;
				}
			}

			// Holds the command one frame at a time until isDialog is cleared; it starts true.
			while (isDialog) {

				yield return 0;
			}

			App.Log("[COMMAND]["+_scenarioLabel+"]["+ "LINE:"+_scenarioLine + "]["+_command + "]");


			// The line advances before DoCommand, so a jump set during the command through
			// setJumpLabel is not shifted by one.
			_scenarioLine++;

			_command.DoCommand();
			// Reset just before the check, so each Wait_Add command whose History() is true saves
			// one history entry for its voice.
			_historyFlag = false;

			if( _command.Wait() == StoryCommandBase.Wait_Message ) {
			}
			else if( _command.Wait() == StoryCommandBase.Wait_Move ) {
			}
			else if( _command.Wait() == StoryCommandBase.Wait_Add ) {
				if( _command.History() && _historyFlag == false ) {
					_historyFlag = true;
					storyEngine.historyManager.saveHistory(_command.GetVoice());
				}
			}

			// Lets the next command run in the same frame, once, and then clears itself.
			if (waitSkipFlag) {
				waitSkipFlag = false;
			}
			else {
				yield return 0;
			}

		} while (isPlayingScenario);

		// Also reached after a fatal-log break, so the scenario is always marked as ended.
		endScenario();
	}

#endregion

#region メソッド
	public void setJumpLabel(string scenarioLabel_) {

		_scenarioLabel = scenarioLabel_;
		_scenarioLine = 0;
	}


	/// <summary>
	/// Unlike the one-argument overload, this logs the jump and turns off isAuto.
	/// </summary>
	public void setJumpLabel(string scenarioLabel_, int scenarioLine) {

		_scenarioLabel = scenarioLabel_;
		_scenarioLine = scenarioLine;

		App.Log ("setJumpLabel[" + _scenarioLabel +"][" + _scenarioLine +"]");
		isAuto = false;
	}

	public void objectReset() {
	
	}

	public void endScenario() {
		isPlayingScenario = false;
		_isEndScenario = true;
	}

	#endregion
	/// <summary>
	/// Resets position and end flags only; the parsed commands are rebuilt by CoPrepareScenario.
	/// </summary>
	public void Init() {

		_scenarioLine = 0;
		_isEndScenario = false;
		isPlayingScenario = false;
	}
}
