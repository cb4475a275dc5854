/*
 * Simulates two stations updating one lot counter, where the first context's stale save must fail
 * with a concurrency exception.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Data.Entities;

[TestClass]
public class LotSequenceCounterTests
{
    class Db : DbContext
    {
        /// <summary>
        /// All Db instances use the same store name, so both contexts see one database.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder o) => o.UseInMemoryDatabase("lots");
        protected override void OnModelCreating(ModelBuilder m) =>
            m.Entity<LotSequenceCounter>().Property(c => c.ConcurrencyVersion).IsConcurrencyToken();
    }

    [TestMethod]
    public void SecondStationIsRefused()
    {
        using var first = new Db();
        var counter = new LotSequenceCounter { Series = new() };
        first.Add(counter);
        first.SaveChanges();
        using var second = new Db();
        second.Set<LotSequenceCounter>().Single(c => c.SeriesId == counter.Series.Id).ConcurrencyVersion++;
        second.SaveChanges();
        counter.ConcurrencyVersion++;
        // first still holds the original version, which no longer matches the stored one after
        // second saved.
        Assert.ThrowsExactly<DbUpdateConcurrencyException>(() => first.SaveChanges());
    }
}
