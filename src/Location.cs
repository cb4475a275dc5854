/*
 * Location is an entity carrying only the Guid Id inherited from BaseDbEntity.
 */
namespace Shared.Data.Entities;

public class Location : BaseDbEntity;
