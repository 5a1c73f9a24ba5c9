/*
 * Keeps up to a fixed number of values of one type under string keys, and each value expires a set
 * number of minutes after it was stored. A dictionary maps each key to its value and timestamp,
 * and a linked list orders the keys from most to least recently used. Fetch and FetchAsync call
 * the supplied fetcher only for a missing or stale key, or when skipCacheCheck is true, then store
 * the result at the front and evict from the back once past the limit. Otherwise they return the
 * cached value and move its key to the front.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Rentatix.Application.Caches.Implementations
{
    public class LeastRecentlyUsedCache<T> : IClearableCache
    {
        private double _timeToLiveInMinutes;
        private int _maxItems;
        private readonly Dictionary<string, CacheRecord> _cache = new Dictionary<string, CacheRecord>();
        private readonly LinkedList<string> _cacheStack = new LinkedList<string>();

        public LeastRecentlyUsedCache(double timeToLiveInMinutes, int maxItems = 10)
        {
            _timeToLiveInMinutes = timeToLiveInMinutes;
            _maxItems = maxItems;
        }

        public double TimeToLiveInMinutes => _timeToLiveInMinutes;

        public int MaxItems => _maxItems;

        public T Fetch(string key, Func<T> fetcher, bool skipCacheCheck = false)
        {
            // Example: with a 5 minute lifetime, a value stored at 10:00 is stale just after
            // 10:05, so a fetch after that calls the fetcher again and restamps the value.
            if (skipCacheCheck || IsKeyStale(key))
            {
                var value = fetcher();
                InsertValue(key, value);
                return value;
            }
            return GetAndSetMostRecent(key);
        }

        public async Task<T> FetchAsync(string key, Func<Task<T>> fetcher, bool skipCacheCheck = false)
        {
            if (skipCacheCheck || IsKeyStale(key))
            {
                var value = await fetcher();
                InsertValue(key, value);
                return value;
            }
            return GetAndSetMostRecent(key);
        }

        public void Clear()
        {
            _cache.Clear();
            _cacheStack.Clear();
        }

        private void InsertValue(string key, T value)
        {
            // Removing an old entry first keeps Dictionary.Add from throwing on a duplicate key
            // and keeps each key only once in the list.
            if (_cache.Remove(key))
            {
                _cacheStack.Remove(key);
            }
            _cache.Add(key, new CacheRecord {Value = value, Timestamp = DateTime.Now});
            _cacheStack.AddFirst(key);

            // With MaxItems 10, inserting an eleventh distinct key evicts the key at the tail,
            // which is the least recently used.
            if (_cacheStack.Count > MaxItems)
            {
                _cache.Remove(_cacheStack.Last.Value);
                _cacheStack.RemoveLast();
            }
        }

        private T GetAndSetMostRecent(string key)
        {
            var recentNode = _cacheStack.Find(key);
            if (recentNode != null)
            {
                _cacheStack.Remove(recentNode);
                _cacheStack.AddFirst(recentNode);
            }
            return _cache.GetValueOrDefault(key).Value;
        }

        private bool IsKeyStale(string key)
        {
            if (_cache.ContainsKey(key))
            {
                return _cache[key].Timestamp.AddMinutes(TimeToLiveInMinutes) < DateTime.Now;
            }

            return true;
        }

        private class CacheRecord
        {
            public T Value { get; set; }

            public DateTime Timestamp { get; set; } 
        }
    }
}
