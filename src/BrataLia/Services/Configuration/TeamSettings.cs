/*
 * Maps the teamSettings configuration section onto typed elements. The section holds one required
 * teams collection. The collection holds team entries keyed by tricode, each of which may have a
 * connection child with rest and rtp hostnames. SettingsService loads the section once in its
 * constructor, and GetTeamConfig looks up teams through the string indexer below.
 */
using log4net;
using Newtonsoft.Json;
using BrataLia.Models;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace BrataLia.Services.Configuration
{
    public class ConnectionElement : ConfigurationElement
    {
        /// <summary>
        /// Both hostnames are required, so a connection element without rest or rtp makes the
        /// configuration fail to load.
        /// </summary>
        [ConfigurationProperty("rest", IsRequired = true, DefaultValue = null)]
        public string RestHostname
        {
            get => (string)this["rest"];
            set => this["rest"] = value;
        }

        [ConfigurationProperty("rtp", IsRequired = true, DefaultValue = null)]
        public string RtpHostname
        {
            get => (string)this["rtp"];
            set => this["rtp"] = value;
        }
    }

    /// <summary>
    /// Hostname mappings for a specific team. Inherits from ConfigurationElement.
    /// </summary>
    public class TeamElement : ConfigurationElement
    {
        /// <summary>
        /// Defaults to -1 when the team entry has no id attribute.
        /// </summary>
        [ConfigurationProperty("id", IsRequired = false, DefaultValue = -1)]
        public int Id
        {
            get => (int)this["id"];
            set => this["id"] = value;
        }

        [ConfigurationProperty("color", IsRequired = false, DefaultValue = "#000000")]
        public string Color
        {
            get => (string)this["color"];
            set => this["color"] = value;
        }

        /// <summary>
        /// Used when no logo attribute is given; the other optional attributes default to an empty
        /// string or black.
        /// </summary>
        [ConfigurationProperty("logo", IsRequired = false, DefaultValue = "PRITANEX.png")]
        public string Logo
        {
            get => (string)this["logo"];
            set => this["logo"] = value;
        }

        [ConfigurationProperty("city", IsRequired = false, DefaultValue = "")]
        public string City
        {
            get => (string)this["city"];
            set => this["city"] = value;
        }

        [ConfigurationProperty("mascot", IsRequired = false, DefaultValue = "")]
        public string Mascot
        {
            get => (string)this["mascot"];
            set => this["mascot"] = value;
        }

        [ConfigurationProperty("alternateName", IsRequired = false, DefaultValue = "")]
        public string AlternateName
        {
            get => (string)this["alternateName"];
            set => this["alternateName"] = value;
        }

        /// <summary>
        /// IsKey makes the tricode the team's identity in the collection, and GetElementKey below
        /// returns this same value.
        /// </summary>
        [ConfigurationProperty("tricode", IsRequired = true, IsKey = true)]
        public string Tricode
        {
            get => (string)this["tricode"];
            set => this["tricode"] = value;
        }

        // STRUCTURED OBJECT MAPPING: Catches the child connection node on load
        [ConfigurationProperty("connection", IsRequired = false)]
        public ConnectionElement Connection
        {
            // The property is optional, so callers should not assume a team has a connection with
            // hostnames set.
            get => (ConnectionElement)this["connection"];
            set => this["connection"] = value;
        }
    }

    /// <summary>
    /// Config element collection for collecting TeamElements. Inherits from ConfigurationElementCollection.
    /// </summary>
    [ConfigurationCollection(typeof(TeamElement), AddItemName = "team")]
    public class TeamSettings : ConfigurationElementCollection
    {
        // NATIVE INDEXER LOOKUP
        public TeamElement this[string tricode] => (TeamElement)BaseGet(tricode);
        /// <summary>
        /// Positional access in the order the entries appear in the collection.
        /// </summary>
        public TeamElement this[int index] => (TeamElement)BaseGet(index);

        protected override ConfigurationElement CreateNewElement()
        {
            // The configuration system calls this for each team element it reads, then fills the
            // new element's properties from the attributes.
            return new TeamElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            // This key is what the string indexer passes to BaseGet, so the tricode attribute and
            // the lookup argument must match.
            return ((TeamElement)element).Tricode;
        }

        // Convert collection to a standard List<T>
        public List<TeamElement> ToList()
        {
            // Keeps the collection's order and gives a list that can be changed without affecting
            // the configuration.
            return this.Cast<TeamElement>().ToList();
        }

        // MULTI-CASING AWARE CHECK: 
        // Manually compares keys without case sensitivity so lowercase searches find uppercase keys
        public bool ContainsTricode(string tricode)
        {
            // For example, "abc" matches a stored "ABC". A null tricode matches nothing, because
            // Equals with a null argument returns false.
            return BaseGetAllKeys().Cast<string>().Any(k => k.Equals(tricode, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>
    /// Configuration section holding the team settings.
    /// </summary>
    public class TeamSettingsSection : ConfigurationSection
    {
        // Declares the teams container element of the section
        [ConfigurationProperty("teams", IsRequired = true)]
        public TeamSettings Teams
        {
            // The teams element is required, so a section without it fails to load.
            get => (TeamSettings)this["teams"];
            set => this["teams"] = value;
        }
    }
}
