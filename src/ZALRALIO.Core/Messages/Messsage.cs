/*
 * A message kind paired with optional text, with no behaviour of its own.
 */
using System;
using ZALRALIO.Core.Constants.Enums;

namespace ZALRALIO.Core.Messages
{
    public class Messsage
    {
        public MessageType Type { get; set; }

        public string? Text { get; set; }
    }
}
