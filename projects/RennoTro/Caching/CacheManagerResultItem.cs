/*
 * Pairs a cached result with its eTag and the UTC time it was built. CacheUserItem orders results
 * by that time to pick the oldest one for eviction.
 */
using System;
using RennoTro.Model;

namespace RennoTro.Caching
{
    internal class CacheManagerResultItem
    {
        public Guid eTag { get; private set; }
        public DateTime creationTime { get; private set; }
        public ICacheResult result { get; private set; }

        internal CacheManagerResultItem(Guid eTag, ICacheResult result)
        {
            this.eTag = eTag;
            this.result = result;
            this.creationTime = DateTime.UtcNow;
        }
    }
}
