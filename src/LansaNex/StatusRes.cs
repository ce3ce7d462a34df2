/*
 * Holds the device status as 44 separate boolean flags, one property for each condition, with no
 * logic tying them together. Every flag defaults to false, so an instance left unset reads as a
 * device with no condition raised, and callers must test each flag on its own.
 */
namespace LansaNex
{
    public class StatusRes
    {
        /// <summary>
        /// The first flags cover fiscal memory, power, printer, clock and RAM conditions.
        /// </summary>
        public bool FM_Read_only { get; set; }
        public bool Power_down_in_opened_fiscal_receipt { get; set; }
        public bool Printer_not_ready_overheat { get; set; }
        public bool DateTime_not_set { get; set; }
        public bool DateTime_wrong { get; set; }
        public bool RAM_reset { get; set; }
        public bool Hardware_clock_error { get; set; }
        public bool Printer_not_ready_no_paper { get; set; }
        public bool Reports_registers_Overflow { get; set; }
        /// <summary>
        /// These four flags track separately which reports are not yet zeroed.
        /// </summary>
        public bool Customer_report_is_not_zeroed { get; set; }
        public bool Daily_report_is_not_zeroed { get; set; }
        public bool Article_report_is_not_zeroed { get; set; }
        public bool Operator_report_is_not_zeroed { get; set; }
        public bool Duplicate_printed { get; set; }
        /// <summary>
        /// Receipt-state flags: nothing here keeps them exclusive, so more than one can be true at
        /// once.
        /// </summary>
        public bool Opened_Non_fiscal_Receipt { get; set; }
        public bool Opened_Fiscal_Receipt { get; set; }
        public bool Opened_Fiscal_Detailed_Receipt { get; set; }
        public bool Opened_Fiscal_Receipt_with_VAT { get; set; }
        public bool Opened_Invoice_Fiscal_Receipt { get; set; }
        /// <summary>
        /// Storage has both a near-full and a full flag, for the SD card here and the fiscal memory
        /// below.
        /// </summary>
        public bool SD_card_near_full { get; set; }
        public bool SD_card_full { get; set; }
        public bool No_FM_module { get; set; }
        public bool FM_error { get; set; }
        public bool FM_full { get; set; }
        public bool FM_near_full { get; set; }
        public bool Decimal_point { get; set; }
        public bool FM_fiscalized { get; set; }
        public bool FM_produced { get; set; }
        /// <summary>
        /// From here some flags describe settings rather than faults, such as cutting, display
        /// mode, line speed and drawer opening.
        /// </summary>
        public bool Printer_automatic_cutting { get; set; }
        public bool External_display_transparent_display { get; set; }
        public bool Speed_is_9600 { get; set; }
        public bool Drawer_automatic_opening { get; set; }
        public bool Customer_logo_included_in_the_receipt { get; set; }
        /// <summary>
        /// The last group covers SIM card, mobile operator, GPRS and reporting conditions.
        /// </summary>
        public bool Wrong_SIM_card { get; set; }
        public bool Blocking_3_days_without_mobile_operator { get; set; }
        public bool No_task_from_NRA { get; set; }
        public bool Wrong_SD_card { get; set; }
        public bool Deregistered { get; set; }
        public bool No_SIM_card { get; set; }
        public bool No_GPRS_Modem { get; set; }
        public bool No_mobile_operator { get; set; }
        public bool No_GPRS_service { get; set; }
        public bool Near_end_of_paper { get; set; }
        public bool Unsent_data_for_24_hours { get; set; }
    }
}
