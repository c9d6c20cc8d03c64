/*
 * Prepares SOAT records for display and builds the SOAT lookup request. NormalizeResponse copies
 * the records into a new list and appends a placeholder with Plate "EmptyForCreate".
 * CheckAndUpdateSOATList rewrites the dates as yyyy-MM-dd and flags expired records.
 * CreateSoatRequest checks the form model and copies its fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Models.Base;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Helpers
{
    public class SOATHelper
    {
        public IEnumerable<SOATResponse> NormalizeResponse(IEnumerable<SOATResponse> soats)
        {
            // ToList makes a new list, so adding the placeholder never changes the caller's
            // sequence. Null input gives a list holding only the placeholder.
            var soatsList = soats != null ? soats.ToList() : null;

            if (soatsList == null)
            {
                soatsList = new List<SOATResponse>();
            }

            SOATResponse soat = new SOATResponse();
            soat.Plate = "EmptyForCreate";
            soatsList.Add(soat);
            return soatsList;
        }

        public IEnumerable<SOATResponse> CheckAndUpdateSOATList(IEnumerable<SOATResponse> soats)
        {
            if (soats != null && soats.Any())
            {
                // Items are changed in place and the same sequence is returned. Null items are
                // skipped, and an unparseable date throws FormatException.
                foreach (SOATResponse item in soats)
                {
                    if (item != null)
                    {
                        item.ExpeditionDate = DateTime.Parse(item.ExpeditionDate).Date.ToString("yyyy-MM-dd");
                        item.ExpirationDate = DateTime.Parse(item.ExpirationDate).Date.ToString("yyyy-MM-dd");
                        item.StartValidityDate = DateTime.Parse(item.StartValidityDate).ToString("yyyy-MM-dd");
                        var expirationDate = DateTime.Parse(item.ExpirationDate);
                        DateTime today = DateTime.Now;
                        // A record is disabled only when today is strictly after its expiration
                        // date, so it stays enabled on the expiration day itself.
                        if (DateTime.Compare(today.Date, expirationDate.Date) > 0)
                        {
                            item.Enabled = false;
                        }
                        else
                        {
                            item.Enabled = true;
                        }
                    }
                }
            }
            return soats;
        }

        public SOATRequestWrapper CreateSoatRequest(MobilityFormModel SoatFormModel, string format)
        {
            // A null form model raises ZalvaVelException with the localized required-model
            // message.
            if (SoatFormModel == null)
            {
                throw new ZalvaVelException(ValidationStrings.SoatFromModelRequired);
            }

            return new SOATRequestWrapper
            {
                Document = SoatFormModel.Document.Number,
                DocumentType = SoatFormModel.Document.Type.Value,
                Plate = SoatFormModel.Plate,
                Format = format
            };
        }
    }
}
