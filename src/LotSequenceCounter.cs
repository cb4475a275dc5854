using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Data.Entities.Interfaces;

namespace Shared.Data.Entities;

/// <summary>
/// Per-(series, packing-center-location, production-date) lot-number counter.
/// Holds the next number for that (product series, location, date) combination.
/// <see cref="ConcurrencyVersion"/> guards against two stations allocating the
/// same number at the same time.
/// </summary>
public class LotSequenceCounter : BaseDbEntity, IHasConcurrencyVersion
{
    /// <summary>
    /// Nullable, so a counter can exist without a series, as it can without a location.
    /// </summary>
    public Guid? SeriesId { get; set; }

    /// <summary>
    /// Packing-center partition key. <c>null</c> means the counter is not tied to a location.
    /// </summary>
    public Guid? PackingCenterLocationId { get; set; }

    public DateTime ProductionDate { get; set; }
    public int NextNumber { get; set; }

    public int ConcurrencyVersion { get; set; }

    /// <summary>
    /// Each navigation pairs with the matching id above; when that id is null there is nothing to
    /// load.
    /// </summary>
    public Series? Series { get; set; }
    public Location? PackingCenterLocation { get; set; }
}
