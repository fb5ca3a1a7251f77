// Table                				ConsumeHero
// *__ID__                				187972836
// -key                   				key:string
// -type                  				type:int
// -herocolor             				herocolor:int
// -skilldestructiontype  				skilldestructiontype:int
// -herotitel             				l10n{ herotitel:string}
// -hero                  				hero:int
// -iconimg               				iconimg:string
// -img                   				img:string
// -name                  				l10n{ name:string}
// -intr                  				l10n{ intr:string}
// -skillname             				l10n{ skillname:string}
// -skilltxt              				l10n{ skilltxt:string}
// -failtxt               				l10n{ failtxt:string}
// -disappear             				l10n{ disappear:string}
// -survival              				l10n{ survival:string}
// -bigskillname          				bigskillname:string
// -bigskillhero          				bigskillhero:string
// -bigskillcolor         				bigskillcolor:int
// -bigskilleffect        				bigskilleffect:string
// -division              				division:Array
// -get                   				get:int
// -consume               				consume:Array
// -skilltype             				skilltype:int
// -skillload             				skillload:int
// -skilleffect           				skilleffect:int
// -skillvalue            				skillvalue:int
// -lost                  				lost:Array



// Table                				ConsumeGiftpack
// *__ID__                				661115059
// -lv                    				lv:int
// -integral              				integral:int
// -reward                				reward:Array
// -exreward              				exreward:Array



// Table                				ConsumeRank
// *__ID__                				1062948886
// -id                    				id:int
// -rank_low              				rank_low:int
// -rank_up               				rank_up:int
// -rank_display          				l10n{ rank_display:string}
// -rank_reward           				rank_reward:Array



// Table                				ConsumeIntegralName
// *__ID__                				-896539455
// -key                   				key:int
// -name                  				l10n{ name:string}
// -txt                   				l10n{ txt:string}



// Table                				ConsumeIntegral
// *__ID__                				-1538782826
// -key                   				key:int
// -type                  				type:int
// -onereward             				onereward:Array
// -rewards               				rewards:Array
// -boxid                 				boxid:int
// -deductrewards         				deductrewards:Array
// -reducewards           				reducewards:int
// -addwards              				addwards:int
// -name                  				l10n{ name:string}
// -txt                   				l10n{ txt:string}



// Table                				ConsumeBox
// *__ID__                				-456316427
// -boxid                 				boxid:int
// -color                 				color:int
// -name                  				l10n{ name:string}
// -txt                   				l10n{ txt:string}
// -icon                  				icon:string
// -group                 				group:int
// -cd                    				cd:int
// -weight                				weight:int
