/*
 * Fetches tracking data for a venue over HTTP GET and turns the JSON replies into typed objects.
 * Each public method builds a relative path under the configured API version, adds its query
 * string with QueryHelpers and hands it to SendAsync. SendAsync looks up the venue's host, sends
 * the request, logs it and deserializes the body. Failures surface as exceptions from SendAsync,
 * while a null reply becomes an empty list or a new default object, so callers never get null. The
 * API version is read once in the constructor and shared by every request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using log4net;
using Microsoft.AspNetCore.WebUtilities;
using Newtonsoft.Json;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using Optics2D = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Services.Configuration;
using EntityRegistration = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.EntityRegistration;

namespace BrataLia.Services.Tracking
{
	public class TrackingApiService : ITrackingApiService
	{
		private static readonly ILog _logger = LogManager.GetLogger("Tracking.Connections");
		private readonly IHttpClientFactory     _clientFactory;
		private readonly ISettingsService       _settings;

		private const string _apiVersionSettingKey = "optics2dApiVersion";
		/// <summary>
		/// Read once at construction and left null when no settings service is passed, in which
		/// case paths come out as "optics2d/v/Games" with no number.
		/// </summary>
		private readonly string _apiVersion;

		public TrackingApiService(IHttpClientFactory clientFactory, ISettingsService settings)
		{
			_clientFactory = clientFactory;
			_settings = settings;
			if (_settings != null)
				_apiVersion = _settings.ReadSetting(_apiVersionSettingKey);
		}

		/// <summary>
		/// Centralized method to handle all network calls and routing.
		/// </summary>
		private async Task<T> SendAsync<T>(string venue, string relativeUrlWithQuery)
		{
			// BaseAddress can only be set before a client's first request; it is set here because
			// each call gets a new client from the factory.
			var client = _clientFactory.CreateClient("Tracking");
			
			// 1. Get Config for the specific Venue
			var teamConfig = _settings.GetTeamConfig(venue);
			// An unknown venue throws before any network traffic happens.
			if (teamConfig == null)
			{
				_logger.Warn($"Routing failed: No configuration found for '{venue}'.");
				throw new InvalidOperationException("Venue Not Set Up");
			}

			// 2. Validate Base URL
			// We use the host from the configuration, combined with the relative path.
			string hostUrl = teamConfig.Connection.RestHostname;
			if (!hostUrl.EndsWith("/")) hostUrl += "/";
			client.BaseAddress = new Uri(hostUrl);

			HttpResponseMessage response;
			// Transport failures such as timeouts or DNS errors are logged and rethrown with
			// "throw;", which keeps the original stack trace.
			try
			{
				_logger.Info($"API Request to {venue}: {client.BaseAddress}{relativeUrlWithQuery}");
				response = await client.GetAsync(relativeUrlWithQuery);
			}
			catch (Exception ex)
			{
				_logger.Error($"Critical failure calling {venue}", ex);
				throw;
			}

			// 3. Handle Response
			if (!response.IsSuccessStatusCode)
			{
				// Read error body for debugging
				var errorBody = await response.Content.ReadAsStringAsync();
				// The body is logged here because the thrown exception carries only the status
				// code, not the server's message.
				_logger.Error($"API Error {response.StatusCode} at {venue}. Body: {errorBody}");
				
				// Throwing HttpRequestException preserves the status code for callers
				throw new HttpRequestException($"API request to {venue} failed with {(int)response.StatusCode} {response.StatusCode}.", null, response.StatusCode);
			}

			var json = await response.Content.ReadAsStringAsync();
			try 
			{
				// A body of "null" deserializes to null, and the public methods replace that with
				// an empty default.
				return JsonConvert.DeserializeObject<T>(json);
			}
			catch(Exception ex)
			{
				_logger.Error($"Failed to parse response from {venue}", ex);
				throw;
			}
		}

		// --- Interface Implementations ---

		public async Task<EntityRegistration> GetRegistrationForGameAsync(string venue, string gameId)
		{
			var queryParams = new Dictionary<string, string> { { "Game", gameId } };
			string url = QueryHelpers.AddQueryString($"optics2d/v{_apiVersion}/EntityRegistration", queryParams);
			
			var list = await SendAsync<List<EntityRegistration>>(venue, url);
			// Only the first registration returned is used; an empty or null list yields a new
			// EntityRegistration instead of null.
			return list?.FirstOrDefault() ?? new EntityRegistration();
		}

		public async Task<Event> GetGameDataAsync(string venue, string gameId)
		{
			var queryParams = new Dictionary<string, string> { { "Game", gameId } };
			string url = QueryHelpers.AddQueryString($"optics2d/v{_apiVersion}/Games", queryParams);

			var list = await SendAsync<List<Event>>(venue, url);
			return list?.FirstOrDefault() ?? new Event();
		}

		public async Task<List<EventSchedule>> GetGamesForSeasonAsync(string venue, int? season = null)
		{
			// When season is null, the year comes from SeasonYear.ForToday().
			var queryParams = new Dictionary<string, string>
			{
				{ "Year", (season ?? Shared.SeasonYear.ForToday()).ToString() }
			};
			string url = QueryHelpers.AddQueryString($"optics2d/v{_apiVersion}/GameSchedule", queryParams);

			return await SendAsync<List<EventSchedule>>(venue, url) ?? new List<EventSchedule>();
		}

		public async Task<LiveEventSummary> GetLiveEventSummariesForGame(string venue, string gameId)
		{
			var queryParams = new Dictionary<string, string> { { "Game", gameId } };
			string url = QueryHelpers.AddQueryString($"optics2d/v{_apiVersion}/LiveEventSummary", queryParams);

			var list = await SendAsync<List<LiveEventSummary>>(venue, url);
			return list?.FirstOrDefault() ?? new LiveEventSummary();
		}

		public async Task<List<MarkerActivity>> GetOfficialMarkersForGame(string venue, string gameId)
		{
			// Limit asks the server for at most 1000 markers, so any beyond that are not returned.
			var queryParams = new Dictionary<string, string> 
			{ 
				{ "IsOfficial", "true" }, 
				{ "Game", gameId },
				{ "Limit", "1000" } 
			};
			string url = QueryHelpers.AddQueryString($"optics2d/v{_apiVersion}/MarkerActivity", queryParams);
			return await SendAsync<List<MarkerActivity>>(venue, url) ?? new List<MarkerActivity>();
		}

		/// <summary>
		/// The venue serves both as the routing key for SendAsync and as the query filter.
		/// </summary>
		public async Task<(List<MarkerActivity> markers, string gameId)> GetOfficialMarkersForVenue(string venue)
		{
			var queryParams = new Dictionary<string, string>
			{
				{ "IsOfficial", "true" },
				{ "Venue", venue },
				{ "Limit", "1000" }
			};
			string url = QueryHelpers.AddQueryString($"optics2d/v{_apiVersion}/MarkerActivity", queryParams);

			var markers = await SendAsync<List<MarkerActivity>>(venue, url) ?? new List<MarkerActivity>();
			// The game id is taken from the first marker, so it is an empty string when no markers
			// come back.
			string eventId = markers.FirstOrDefault()?.EventId ?? string.Empty;
			return (markers, eventId);
		}

		public async Task<List<MarkerActivity>> GetUnofficialShotsForVenue(string venue, string gameId)
		{
			var queryParams = new Dictionary<string, string> 
			{ 
				{ "IsOfficial", "false" }, 
				{ "MinorType", "EventShot" }, 
				{ "Game", gameId },
				{ "Limit", "1000" }
			};
			string url = QueryHelpers.AddQueryString($"optics2d/v{_apiVersion}/MarkerActivity", queryParams);
			return await SendAsync<List<MarkerActivity>>(venue, url) ?? new List<MarkerActivity>();
		}

		public async Task<List<MarkerActivity>> GetUnofficialGoalsForVenue(string venue, string gameId)
		{
			var queryParams = new Dictionary<string, string> 
			{ 
				{ "IsOfficial", "false" }, 
				{ "MinorType", "EventGoal" }, 
				{ "Game", gameId },
				{ "Limit", "1000" }
			};
			string url = QueryHelpers.AddQueryString($"optics2d/v{_apiVersion}/MarkerActivity", queryParams);
			return await SendAsync<List<MarkerActivity>>(venue, url) ?? new List<MarkerActivity>();
		}

		public async Task<Optics2D.Scoreboard> GetScoreboardDataForGameAsync(string venue, string gameId)
		{
			var queryParams = new Dictionary<string, string> { { "Game", gameId } };
			string url = QueryHelpers.AddQueryString($"optics2d/v{_apiVersion}/Scoreboards", queryParams);

			// The list is defaulted before FirstOrDefault, which gives the same result as the
			// "list?." form used in the other single-item methods.
			var list = await SendAsync<List<Optics2D.Scoreboard>>(venue, url) ?? new List<Optics2D.Scoreboard>();
			return list.FirstOrDefault() ?? new Optics2D.Scoreboard();
		}
	}
}
