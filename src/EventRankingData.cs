/*
 * Builds one entry per player from the server's event ranking list and lists the image downloads
 * each entry needs. CreateSearchs reads the ranking list from the API data store, and createData
 * copies each record's player, title, leader card and event score fields into a new entry.
 * Download on an entry collects the leader card icon request from Favorite and the main and sub
 * title requests from Title into one array.
 */
using System.Collections.Generic;

public class EventRankingData
{
    public class Card
    {
        public int id = 0;

        public string IconPath
        {
            get
            {
                return SysPath.GetCardIcon(id);
            }
        }

        public AppResourceManager.Request[] Download()
        {
            return new AppResourceManager.Request[]
            {
                AppResourceManager.Download(IconPath, "Ranking"),
            };
        }
    }

    public class Favorite
    {
        public Card leader = new Card();

        public AppResourceManager.Request[] Download()
        {
            return leader.Download();
        }
    }

    public class Title
    {
        /// <summary>
        /// Stays -1 until createData sets it; sub stays null when the record has no second title.
        /// </summary>
        public int main = -1;
        public int? sub = null;

        public string PathMain
        {
            get
            {
                return SysPath.GetTitle(main);
            }
        }

        public string PathSub
        {
            get
            {
                string path = string.Empty;
                if (sub != null)
                {
                    path = SysPath.GetTitle((int)sub);
                }
                return path;
            }
        }

        /// <summary>
        /// Always yields two requests, main first and then sub; when sub is null, the second
        /// request is made with the empty string from PathSub.
        /// </summary>
        public AppResourceManager.Request[] Download()
        {
            return new AppResourceManager.Request[]
            {
                AppResourceManager.Download(PathMain, "Ranking"),
                AppResourceManager.Download(PathSub, "Ranking"),
            };
        }
    }

    public Favorite favorite = new Favorite();
    public Title     title = new Title();
    /// <summary>
    /// Position in the source ranking list; GetMyRankIdx in the manager returns this value.
    /// </summary>
    public int index = 0;

    public uint playerId = 0;
    public uint publicId = 0;
    public string name = "";
    public int rank = 0;
    public string profile = "";
    public uint ranking = 0;
    public long point = 0;

    public bool myself = false;

    public EventRankingData()
    {
    }

    public AppResourceManager.Request[] Download()
    {
        var favorite = this.favorite.Download();
        var title = this.title.Download();
        var len = favorite.Length;
        // Array.Resize gives a longer array holding the favorite requests, and the title requests
        // are copied in after them: with one icon request and two title requests the result is
        // [icon, main, sub].
        System.Array.Resize(ref favorite, len + title.Length);

        // 連結
        System.Array.Copy(title, 0, favorite, len, title.Length);

        return favorite;
    }

    public static List<EventRankingData> CreateSearchs()
    {
        return createData(Comm.ApiCommManager.Instance.DataStoreReader.MypageEventranking.body.ranking_list);
    }

    private static List<EventRankingData> createData(
        Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject[] list_
    )
    {
        var data = new List<EventRankingData>();

        // A null list yields an empty result instead of throwing.
        var len = (list_ != null) ? list_.Length : 0;
        for (var i = 0; i < len; ++i)
        {
            var p = list_[i];

            EventRankingData erd = new EventRankingData();

            erd.index = i;

            erd.playerId = p.player_id;
            erd.publicId = p.public_id;
            erd.name = p.player_name;
            erd.rank = p.player_rank;
            erd.profile = p.self_introduction;

            erd.title.main = p.title_id;
            erd.title.sub = p.title_id2;

            // Expects deck_favorite to hold at least one entry; an empty array makes this index
            // throw.
            erd.favorite.leader.id = p.deck_favorite[0].card_id;
            // Marks the logged-in user's own row by comparing player ids.
            erd.myself = (p.player_id == SysUser.Instance.player_id);

            erd.ranking = p.event_ranking;
            erd.point = p.event_point;

            data.Add(erd);
        }

        return data;
    }
}
