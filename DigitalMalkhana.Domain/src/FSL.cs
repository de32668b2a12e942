/*
 * Holds one FSL record as a single flat row: case and seizure details, three section and case-type
 * pairs, destruction and decision dates, and location text. It references no other entity;
 * PoliceStation here is plain text, unlike the navigation on User.
 */
using System;

namespace DigitalMalkhana.Domain
{
    public class FSL : CommonTbl
    {
        public int Id { get; set; }
        public string FSLNo { get; set; }                 
        public string FIRNo { get; set; }                 
        /// <summary>
        /// DateSeizure, DateDest, DateDestOrder and CaseDecideDate are non-nullable, so unset
        /// values read as DateTime.MinValue.
        /// </summary>
        public DateTime DateSeizure { get; set; }       
        public string? IOName { get; set; }               
        public string US1 { get; set; }                   
        public string CaseType1 { get; set; } 
        public string US2 { get; set; }                   
        public string CaseType2 { get; set; }        
        public string US3 { get; set; }                   
        public string CaseType3 { get; set; }        
        public string MudDesc { get; set; }               
        public string Status { get; set; }                
        public string Court { get; set; }                 
        public DateTime DateDest { get; set; }          
        public DateTime DateDestOrder { get; set; }    
        public string PoliceStation { get; set; }         
        public string Head { get; set; }                  
        public string Location { get; set; }              
        public string MudYear { get; set; }               
        /// <summary>
        /// Nothing here ties CaseDecide to CaseDecideDate; a false flag can sit beside any date.
        /// </summary>
        public bool CaseDecide { get; set; }              
        public DateTime CaseDecideDate { get; set; } 
        public string? Owner { get; set; }               
        public string MudStatus { get; set; }       
        public int SNo { get; set; }                      
        public string? CCTNSSLNo { get; set; }            
        /// <summary>
        /// MudDate is text, unlike the DateTime fields above, so no date parsing or checking
        /// applies to it.
        /// </summary>
        public string? MudDate { get; set; }               
        public string? TrackingOfMR { get; set; }          
        public string? TrackingOfMR2 { get; set; }         
        public string? SeizerNo { get; set; }              
        public string? Balam { get; set; }                 
        public string? MUVStatus { get; set; }        
        public string? EntryPerson { get; set; }          
    }
}
