/*
 * Hands out one LeastRecentlyUsedCache per requested type. Each is created on first request with
 * the factory's lifetime and size limit and is reused after that, so CacheFor<T> returns the same
 * instance until Clear empties every cache and drops them all.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms.Internals;

namespace Rentatix.Application.Caches.Implementations
{
    public class LeastRecentlyUsedCacheFactory
    {
        private double _timeToLiveInMinutes;
        private int _maxItems;
        private readonly Dictionary<Type, IClearableCache> _typeCaches = new Dictionary<Type, IClearableCache>();

        public LeastRecentlyUsedCacheFactory(double timeToLiveInMinutes, int maxItems = 10)
        {
            _timeToLiveInMinutes = timeToLiveInMinutes;
            _maxItems = maxItems;
        }

        public double TimeToLiveInMinutes => _timeToLiveInMinutes;

        public int MaxItems => _maxItems;

        public int CacheCount => _typeCaches.Count;

        public LeastRecentlyUsedCache<T> CacheFor<T>()
        {
            return GetOrCreateTypeCache<T>();
        }

        public void Clear()
        {
            // Each cache is emptied before the map is dropped, so instances that callers still
            // hold also lose their contents.
            _typeCaches.ForEach(cache => cache.Value.Clear());
            _typeCaches.Clear();
        }

        private LeastRecentlyUsedCache<T> GetOrCreateTypeCache<T>()
        {
            // The as cast yields null when no cache exists for the type, and that null triggers
            // creation of a new cache.
            var typeCache = _typeCaches.GetValueOrDefault(typeof(T)) as LeastRecentlyUsedCache<T>;
            if (typeCache == null)
            {
                typeCache = new LeastRecentlyUsedCache<T>(TimeToLiveInMinutes, MaxItems);
                _typeCaches.Add(typeof(T), typeCache);
            }
            return typeCache;
        }
    }
}
