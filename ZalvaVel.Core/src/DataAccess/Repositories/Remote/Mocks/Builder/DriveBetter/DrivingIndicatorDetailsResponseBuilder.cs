/*
 * Builds a DrivingIndicatorDetailsResponse holding a message and a list of IndicatorDetails, both
 * preset with sample data and replaceable through the chained With methods.
 */
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Dtos.DriveBetter;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.DriveBetter
{
    public class DrivingIndicatorDetailsResponseBuilder
	{
        string message= "La conducción responsable te permite salvar vidas, cuidar tu carro, ahorrar combustible y evitar el estrés. Entre más alto sea este indicador, mejor es tu estilo de manejo.";
        /// <summary>
        /// IndicatorDetailsBuilder.BuildList runs once per builder, and ToList copies its result
        /// into the List type that this field needs.
        /// </summary>
        List<IndicatorDetails> indicatorDriving = new IndicatorDetailsBuilder().BuildList().ToList();
			
		public DrivingIndicatorDetailsResponseBuilder WithMessage(string message)
		{
			this.message = message;
			return this;
		}

		public DrivingIndicatorDetailsResponseBuilder WithIndicatorDriving(List<IndicatorDetails> indicatorDriving)
		{
			this.indicatorDriving = indicatorDriving;
			return this;
		}
			
		/// <summary>
		/// The stored list itself goes into the response, so a change to it shows in every response
		/// built from this builder.
		/// </summary>
		public DrivingIndicatorDetailsResponse Build()
		{
			return new DrivingIndicatorDetailsResponse {
				Message = this.message,
                IndicatorDriving = this.indicatorDriving
			};
		}
	}
}
