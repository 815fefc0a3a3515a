/*
 * Models the league hierarchy behind standings. A League holds lists of its conferences and
 * divisions. A Conference lists its division ids and next-level-up ids. A Division names its
 * ConferenceId. Levels link to each other by string id, not by object reference. Each class is a
 * settable property bag that implements the matching interface.
 */
namespace BrataLia.Models
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    using BrataLia.Services.Scoring;

    using CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;

    public interface ILeague
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public Conferences Conferences { get; set; }
        public Divisions Divisions { get; set; }
    }

    public interface IConference
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public int DeterminedBy { get; set; }
        /// <summary>
        /// These are arrays, so a conference can name several divisions and several next-level-up
        /// entries.
        /// </summary>
        public string[] DivisionIds { get; set; }
        public string[] NextLevelUpIds { get; set; }
    }

    public interface IDivision
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public int DeterminedBy { get; set; }
        public string ConferenceId { get; set; }
    }

    public class League : ILeague
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public Conferences Conferences { get; set; }
        public Divisions Divisions { get; set; }
    }

    public class Conference : IConference
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public int DeterminedBy { get; set; }
        public string[] DivisionIds { get; set; }
        public string[] NextLevelUpIds { get; set; }
    }

    public class Division : IDivision
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public int DeterminedBy { get; set; }
        public string ConferenceId { get; set; }
    }

    /// <summary>
    /// Named List subclasses that add no members; they give League concrete types for its
    /// Conferences and Divisions properties.
    /// </summary>
    public class Conferences : List<Conference> { }
    public class Divisions : List<Division> { }
}
