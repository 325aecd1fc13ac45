/*
 * Holds one quality rating for a translation and keeps it in step with the rating web service
 * through LandaTroCommunicator. CreateRating and UpdateRating send JSON and copy ratingId and
 * ratingPoints from the reply into RatingId and RatingPoints. UpdateRating, GetRating and
 * DeleteRating need a positive RatingId, so a rating must be created or RatingId set first.
 * ToggleFlagRating chooses between create and update from the stored state.
 */
using System;
using System.Threading.Tasks;

namespace MelroBex
{
	public class TranslationQualityRating
	{
		public int TranslationId { get; private set; }
		public int RatingTypeId { get; private set; }
		/// <summary>
		/// Null until a create or update reply fills it; callers can also set it directly.
		/// </summary>
		public int? RatingId;
		public int? RatingPoints;

		public TranslationQualityRating( int translationId )
		{
			this.TranslationId = translationId;
		}

		/// <summary>
		/// The one-argument constructor leaves RatingTypeId at 0.
		/// </summary>
		public TranslationQualityRating( int translationId, int ratingTypeId )
			: this( translationId )
		{
			this.RatingTypeId = ratingTypeId;
		}

		public async Task<bool> CreateRating( int ratingPoints )
		{
			string requestBody = LandaTroCommunicator.ObjectToJSON( new TranslationQualityCreateRatingRequest()
			{
				translationId = this.TranslationId,
				ratingTypeId = this.RatingTypeId,
				ratingPoints = ratingPoints
			} );

			string responseString = await LandaTroCommunicator.PostToWebService( "v1/rating", requestBody );
			TranslationQualityRatingResponse response = new TranslationQualityRatingResponse();

			// A reply that parses to null throws here, and a reply with an error object throws its
			// message; the local fields change only when neither happens.
			response = LandaTroCommunicator.JSONToObject( responseString, response ) as TranslationQualityRatingResponse ?? throw new Exception( "No rating in the response" );

			if( response?.error != null )
			{
				throw new Exception( response.error.message );
			}

			this.RatingId = response.ratingId;
			this.RatingPoints = response.ratingPoints;
			return true;
		}

		public async Task<bool> UpdateRating( int ratingPoints )
		{
			// Null, zero and negative IDs are all rejected before any request is sent.
			if( !RatingId.HasValue || RatingId <= 0 )
			{
				throw new Exception( "Missing or invalid rating ID" );
			}

			string requestBody = LandaTroCommunicator.ObjectToJSON( new TranslationQualityUpdateRatingRequest()
			{
				ratingId = RatingId.Value,
				ratingTypeId = this.RatingTypeId,
				ratingPoints = ratingPoints
			} );

			string responseString = await LandaTroCommunicator.PutToWebService( "v1/rating", requestBody );
			TranslationQualityRatingResponse response = new TranslationQualityRatingResponse();

			response = LandaTroCommunicator.JSONToObject( responseString, response ) as TranslationQualityRatingResponse ?? throw new Exception( "No rating in the response" );

			if( response?.error != null )
			{
				throw new Exception( response.error.message );
			}

			this.RatingId = response.ratingId;
			this.RatingPoints = response.ratingPoints;
			return true;
		}

		public async Task<TranslationQualityRatingResponse> GetRating()
		{
			TranslationQualityRatingResponse response;

			if( !RatingId.HasValue || RatingId <= 0 )
			{
				throw new Exception( "Missing or invalid rating ID" );
			}

			string responseString = await LandaTroCommunicator.GetFromWebService( string.Format( "v1/rating/{0}", RatingId ) );

			response = new TranslationQualityRatingResponse();
			// Unlike create and update, the reply is returned without checking its error and
			// without touching RatingId or RatingPoints, and it may be null.
			response = LandaTroCommunicator.JSONToObject( responseString, response ) as TranslationQualityRatingResponse;

			return response;
		}

		public async Task<bool> DeleteRating()
		{
			if( !RatingId.HasValue || RatingId <= 0 )
			{
				throw new Exception( "Missing or invalid rating ID" );
			}

			// RatingId and RatingPoints keep their old values after the delete.
			await LandaTroCommunicator.DeleteFromWebService(
				string.Format( "v1/rating/{0}", RatingId )
			);

			return true;
		}

		public async Task<bool> ToggleFlagRating()
		{

			// Type must be Flag Rating to use this command.
			if( RatingTypeId != (int) TRANSLATION_QUALITY_RATING_TYPE_IDS.FLAG_RATING )
			{
				throw new Exception( "Incorrect Rating Type ID" );
			}

			// With no stored rating, one is created with the flag on. Otherwise the stored points
			// are flipped: FLAG_ON becomes FLAG_OFF, and any other value becomes FLAG_ON.
			if( !RatingId.HasValue || !RatingPoints.HasValue )
			{
				return await CreateRating( (int) TRANSLATION_QUALITY_RATING_APPROVED.FLAG_ON );
			}

			return await UpdateRating( RatingPoints.Value == (int) TRANSLATION_QUALITY_RATING_APPROVED.FLAG_ON ? (int) TRANSLATION_QUALITY_RATING_APPROVED.FLAG_OFF : (int) TRANSLATION_QUALITY_RATING_APPROVED.FLAG_ON );
		}
	}
}
