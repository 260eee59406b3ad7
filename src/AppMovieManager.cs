/*
 * Keeps the list of movie players, runs each one's per-frame update from Unity's Update, and tears
 * players down on removal or when the manager is destroyed. Players enter the list only through
 * CreatePlayer, which also points them at a .usm file; RemovePlayer is the matching exit.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;


public class AppMovieManager : MonoSingleton<AppMovieManager>
{
    /// <summary>
    /// Players that Update drives each frame; filled by CreatePlayer and emptied by RemovePlayer.
    /// </summary>
    private List<AppMoviePlayer> m_playerList;
    private string m_platformDir = "android/";

    protected override void onAwake()
    {
        m_playerList = new List<AppMoviePlayer>();
    }

    void Update()
    {
        int lCount = m_playerList.Count;
        for (int i = 0; i < lCount; i++)
        {
            m_playerList[i].onUpdate();
        }
    }

    public AppMoviePlayer CreatePlayer(string file_, GameObject targetObject_)
    {
        // Reuses a player already on the object instead of adding a second component. One that
        // RemovePlayer released has no CRI Mana player left and is replaced by a new one.
        var player = targetObject_.GetComponent<AppMoviePlayer>();
        if (player != null && player.Player == null)
        {
            DestroyImmediate(player);
        }
        if (player == null)
        {
            player = targetObject_.AddComponent<AppMoviePlayer>();
        }
        // Only the base name is kept and the extension is forced to .usm, so "movies/intro.mp4"
        // becomes "intro.usm" under PathPrivate plus resource/movie/.
        var fileName = Path.GetFileNameWithoutExtension(file_)  + ".usm";
        var moviePath = AppAssetManager.PathPrivate + "resource/movie/" + fileName;
        App.Log(moviePath);
        player.SetMoviePath(moviePath);
        m_playerList.Add(player);

        return player;
    }

    protected override void onDestroy()
    {
        playerAll(idx_ =>
        {
            RemovePlayer(m_playerList[idx_]);
        });
    }

    public void RemovePlayer(AppMoviePlayer player_)
    {
        // Taking the player out of the list first stops Update from calling onUpdate on a player
        // whose CRI Mana player is about to be disposed.
        m_playerList.Remove(player_);
        player_.onDestroy();
        player_ = null;
    }

    public void RemovePlayerAll()
    {
        playerAll(idx_ =>
        {
            RemovePlayer(m_playerList[idx_]);
        });
    }

   private void playerAll(Action<int> action_)
    {
        int lCount = m_playerList.Count;
        // Walks from the last index to the first, so a callback that removes the current entry, as
        // RemovePlayer does, doesn't shift the indices still to be visited.
        for (int i = lCount - 1; i >= 0; i--)
        {
            action_(i);

        }
    }
}
