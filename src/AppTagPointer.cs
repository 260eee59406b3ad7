/*
 * Counts outstanding users by tag name and calls the finish delegate when none remain. Add appends
 * a tag, and duplicates are allowed. Sub removes the first matching entry and Clear(tagName)
 * removes every matching entry; both then invoke the delegate if the list is empty, even when
 * nothing matched. Clear() always invokes it.
 */
using System;
using System.Collections.Generic;

public class AppTagPointer
{
    private Action m_finishDel;

    private LinkedList<string> m_tags;

    public AppTagPointer(Action finishDel)
    {
        m_tags = new LinkedList<string>();

        m_finishDel = finishDel;
    }

    public bool IsUse { get { return m_tags.Count > 0; } }

    public void Add(string tagName)
    {
        m_tags.AddLast(tagName);
    }

    public void Sub(string tagName)
    {
        // With a null tag and an empty list, returns without invoking the delegate.
        if (tagName == null && m_tags.Count == 0) return;

        for (var node = m_tags.First; node != null; node = node.Next)
        {
            var name_value = node.Value;
            if (name_value != tagName) { continue; }
            m_tags.Remove(node);
            break;
        }

        if (m_tags.Count == 0 && m_finishDel != null) { m_finishDel.Invoke(); }
    }

    public void Clear()
    {
        m_tags.Clear();

        if (m_finishDel != null) { m_finishDel.Invoke(); }
    }

    public void Clear(string tagName)
    {
        if (tagName == null && m_tags.Count == 0) return;

        LinkedListNode<string> next;
        for (var node = m_tags.First; node != null; node = next)
        {
            next = node.Next;
            var name_value = node.Value;
            if (name_value != tagName) { continue; }
            m_tags.Remove(node);
        }

        if (m_tags.Count == 0 && m_finishDel != null) { m_finishDel.Invoke(); }
    }
}
