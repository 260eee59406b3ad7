// Stand-in for the server's player data: what earlier requests set (the names a player registered or changed, each card's lock flag), given back in later answers, with the records every player has.
using System;
using System.Collections.Generic;
using System.Reflection;
using Comm.Api;

namespace GameServer
{
    sealed class Store
    {
        static readonly string[] s_PlayerFields = { "player_name", "heroine_name", "self_introduction", "birthday" };
        static readonly string[] s_PlayerRecords = { "u_status", "u_continue", "u_mypage_announce", "u_option" };

        readonly Dictionary<string, string> m_Player = new Dictionary<string, string>();
        readonly SortedDictionary<long, int> m_CardLocks = new SortedDictionary<long, int>();

        public void Take(enApiType api, object request)
        {
            if (request == null) return;
            switch (api)
            {
                case enApiType.PlayerRegister:
                case enApiType.PlayerUpdate:
                    foreach (string name in s_PlayerFields)
                    {
                        PropertyInfo p = request.GetType().GetProperty(name);
                        if (p != null && p.GetValue(request) is string value) m_Player[name] = value;
                    }
                    break;
                case enApiType.CardLock:
                    var card = (Comm.Core.Api.Card.Lock.Request.Main)request;
                    m_CardLocks[card.card_no] = card.favorite_flag;
                    break;
            }
        }

        // The player's record in an answer (body.user) and the records it changed (body.item_save_info) carry what the store holds.
        public void Give(object body)
        {
            foreach (string name in new[] { "user", "item_save_info" })
            {
                PropertyInfo p = body.GetType().GetProperty(name);
                if (p == null || !p.PropertyType.IsClass) continue;
                object record = Activator.CreateInstance(p.PropertyType);
                p.SetValue(body, record);
                foreach (KeyValuePair<string, string> field in m_Player) Server.Set(record, field.Key, field.Value);
                // Every player has these records, as a new player's.
                foreach (string single in name == "user" ? s_PlayerRecords : new string[0])
                {
                    PropertyInfo r = record.GetType().GetProperty(single);
                    if (r != null) r.SetValue(record, Activator.CreateInstance(r.PropertyType));
                }
                PropertyInfo cards = record.GetType().GetProperty("u_card");
                if (cards == null || !cards.PropertyType.IsArray || m_CardLocks.Count == 0) continue;
                Type cardType = cards.PropertyType.GetElementType();
                Array list = Array.CreateInstance(cardType, m_CardLocks.Count);
                int i = 0;
                foreach (KeyValuePair<long, int> locked in m_CardLocks)
                {
                    object c = Activator.CreateInstance(cardType);
                    Server.Set(c, "card_no", locked.Key);
                    Server.Set(c, "favorite_flag", locked.Value);
                    list.SetValue(c, i++);
                }
                cards.SetValue(record, list);
            }
        }
    }
}
